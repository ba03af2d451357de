using System;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Rep : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCheckEditor1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCheckEditor1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _UltraCheckEditor1;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel19;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel19 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.ItemActivated -= ListView1_ItemActivated;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.ItemActivated += ListView1_ItemActivated;
                }
            }
        }

        private Infragistics.Win.UltraWinListView.UltraListView _ListView1;
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextComboBox1 != null)
                {
                    _TextComboBox1.SelectionChanged -= TextComboBox1_SelectionChanged;
                }

                _TextComboBox1 = value;
                if (_TextComboBox1 != null)
                {
                    _TextComboBox1.SelectionChanged += TextComboBox1_SelectionChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntrybox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntrybox1;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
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

        private Infragistics.Win.Misc.UltraButton _Button1;
        internal virtual Infragistics.Win.Misc.UltraLabel Label146
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label146;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label146 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label146;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _Appearance3 = new Infragistics.Win.Appearance();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _Appearance2 = new Infragistics.Win.Appearance();
            var _Appearance4 = new Infragistics.Win.Appearance();
            _UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            _ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            _ListView1.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(ListView1_ItemActivated);
            _TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _TextComboBox1.SelectionChanged += new EventHandler(TextComboBox1_SelectionChanged);
            _Label146 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += new EventHandler(Button1_Click);
            ((System.ComponentModel.ISupportInitialize)_UltraCheckEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_ListView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox1).BeginInit();
            SuspendLayout();
            // 
            // UltraCheckEditor1
            // 
            _UltraCheckEditor1.Location = new System.Drawing.Point(107, 322);
            _UltraCheckEditor1.Name = "_UltraCheckEditor1";
            _UltraCheckEditor1.Size = new System.Drawing.Size(214, 20);
            _UltraCheckEditor1.TabIndex = 69;
            _UltraCheckEditor1.Text = "Update Corporate Division if Different";
            _UltraCheckEditor1.UseAppStyling = false;
            // 
            // UltraLabel19
            // 
            _UltraLabel19.AutoSize = true;
            _UltraLabel19.Location = new System.Drawing.Point(7, 6);
            _UltraLabel19.Name = "_UltraLabel19";
            _UltraLabel19.Size = new System.Drawing.Size(182, 15);
            _UltraLabel19.TabIndex = 557;
            _UltraLabel19.Text = "Replace this Drop Down Field Value";
            // 
            // ListView1
            // 
            _ListView1.Location = new System.Drawing.Point(7, 28);
            _ListView1.MainColumn.Text = "Drop Down List";
            _ListView1.MainColumn.Width = 350;
            _ListView1.Name = "_ListView1";
            _ListView1.Size = new System.Drawing.Size(398, 257);
            _ListView1.TabIndex = 558;
            _ListView1.Text = "UltraListView1";
            _ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            // 
            // TextComboBox1
            // 
            _TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _TextComboBox1.AutoSize = false;
            _Appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _TextComboBox1.ButtonAppearance = _Appearance3;
            _TextComboBox1.HideSelection = false;
            _TextComboBox1.Location = new System.Drawing.Point(103, 295);
            _TextComboBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _TextComboBox1.Name = "_TextComboBox1";
            _TextComboBox1.Size = new System.Drawing.Size(232, 22);
            _TextComboBox1.TabIndex = 559;
            _TextComboBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label146
            // 
            _Appearance1.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _Label146.Appearance = _Appearance1;
            _Label146.AutoSize = true;
            _Label146.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _Label146.Location = new System.Drawing.Point(12, 298);
            _Label146.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _Label146.Name = "_Label146";
            _Label146.Size = new System.Drawing.Size(70, 15);
            _Label146.TabIndex = 560;
            _Label146.Text = "Corp Division";
            _Label146.UseAppStyling = false;
            // 
            // AxAeEntrybox1
            // 
            _AxAeEntrybox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _AxAeEntrybox1.AutoSize = false;
            _Appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _AxAeEntrybox1.ButtonAppearance = _Appearance2;
            _AxAeEntrybox1.Enabled = false;
            _AxAeEntrybox1.HideSelection = false;
            _AxAeEntrybox1.Location = new System.Drawing.Point(103, 347);
            _AxAeEntrybox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _AxAeEntrybox1.Name = "_AxAeEntrybox1";
            _AxAeEntrybox1.Size = new System.Drawing.Size(232, 22);
            _AxAeEntrybox1.TabIndex = 561;
            _AxAeEntrybox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            _Appearance4.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel1.Appearance = _Appearance4;
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel1.Location = new System.Drawing.Point(12, 347);
            _UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(82, 15);
            _UltraLabel1.TabIndex = 562;
            _UltraLabel1.Text = "With This Value";
            _UltraLabel1.UseAppStyling = false;
            // 
            // Button1
            // 
            _Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _Button1.Location = new System.Drawing.Point(346, 347);
            _Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _Button1.Name = "_Button1";
            _Button1.Size = new System.Drawing.Size(59, 22);
            _Button1.TabIndex = 563;
            _Button1.Text = "Replace";
            // 
            // Rep
            // 
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(_Button1);
            Controls.Add(_AxAeEntrybox1);
            Controls.Add(_UltraLabel1);
            Controls.Add(_TextComboBox1);
            Controls.Add(_Label146);
            Controls.Add(_ListView1);
            Controls.Add(_UltraLabel19);
            Controls.Add(_UltraCheckEditor1);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "Rep";
            Size = new System.Drawing.Size(414, 375);
            ((System.ComponentModel.ISupportInitialize)_UltraCheckEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_ListView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
