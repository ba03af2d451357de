using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace evneNix
{
    [DesignerGenerated()]
    public partial class helpRequest : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private UltraTextEditor _txtSubject;

        internal virtual UltraTextEditor txtSubject
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtSubject;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtSubject = value;
            }
        }

        private UltraLabel _UltraLabel1;

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private UltraLabel _UltraLabel2;

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        private UltraTextEditor _txtDescription;

        internal virtual UltraTextEditor txtDescription
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtDescription;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtDescription = value;
            }
        }

        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _TextBoxEx1;

        internal virtual Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit TextBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx1 = value;
            }
        }

        private UltraTextEditor _TextBoxEx2;

        internal virtual UltraTextEditor TextBoxEx2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx2 = value;
            }
        }

        private UltraTextEditor _TextBoxEx3;

        internal virtual UltraTextEditor TextBoxEx3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx3 = value;
            }
        }

        private UltraLabel _UltraLabel4;

        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        private UltraCheckEditor _CheckBox1;

        internal virtual UltraCheckEditor CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        private UltraButton _UltraButton1;

        internal virtual UltraButton UltraButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton1 is object)
                {
                    _UltraButton1.Click -= btnSubmit_Click;
                }

                _UltraButton1 = value;
                if (_UltraButton1 is object)
                {
                    _UltraButton1.Click += btnSubmit_Click;
                }
            }
        }

        private UltraPictureBox _UltraPictureBox1;

        internal virtual UltraPictureBox UltraPictureBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraPictureBox1 = value;
            }
        }

        private UltraLabel _UltraLabel5;

        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        private UltraTextEditor _txtMachineInfo;

        internal virtual UltraTextEditor txtMachineInfo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMachineInfo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMachineInfo = value;
            }
        }

        private UltraLabel _UltraLabel6;

        internal virtual UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        private UltraLabel _Label11;

        internal virtual UltraLabel Label11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        private UltraLabel _UltraLabel3;

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _txtSubject = new UltraTextEditor();
            _UltraLabel1 = new UltraLabel();
            _UltraLabel2 = new UltraLabel();
            _txtDescription = new UltraTextEditor();
            _TextBoxEx1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _TextBoxEx2 = new UltraTextEditor();
            _UltraLabel3 = new UltraLabel();
            _TextBoxEx3 = new UltraTextEditor();
            _UltraLabel4 = new UltraLabel();
            _CheckBox1 = new UltraCheckEditor();
            _UltraButton1 = new UltraButton();
            _UltraButton1.Click += btnSubmit_Click;
            _UltraPictureBox1 = new UltraPictureBox();
            _UltraLabel5 = new UltraLabel();
            _txtMachineInfo = new UltraTextEditor();
            _UltraLabel6 = new UltraLabel();
            _Label11 = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)_txtSubject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtMachineInfo).BeginInit();
            SuspendLayout();
            // 
            // _txtSubject
            // 
            _txtSubject.Location = new Point(90, 6);
            _txtSubject.Name = "_txtSubject";
            _txtSubject.Size = new Size(355, 24);
            _txtSubject.TabIndex = 14;
            // 
            // _UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(42, 9);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(41, 17);
            _UltraLabel1.TabIndex = 15;
            _UltraLabel1.Text = "Subject";
            _UltraLabel1.UseOsThemes = DefaultableBoolean.False;
            // 
            // _UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(8, 36);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(78, 17);
            _UltraLabel2.TabIndex = 16;
            _UltraLabel2.Text = "Additional Info";
            _UltraLabel2.UseOsThemes = DefaultableBoolean.False;
            // 
            // _txtDescription
            // 
            _txtDescription.Location = new Point(90, 34);
            _txtDescription.Multiline = true;
            _txtDescription.Name = "_txtDescription";
            _txtDescription.Scrollbars = ScrollBars.Vertical;
            _txtDescription.Size = new Size(355, 91);
            _txtDescription.TabIndex = 17;
            // 
            // _TextBoxEx1
            // 
            _TextBoxEx1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Number;
            _TextBoxEx1.InputMask = "(###) ###-####";
            _TextBoxEx1.Location = new Point(90, 129);
            _TextBoxEx1.Name = "_TextBoxEx1";
            _TextBoxEx1.NonAutoSizeHeight = 20;
            _TextBoxEx1.Size = new Size(100, 22);
            _TextBoxEx1.TabIndex = 18;
            _TextBoxEx1.Text = "UltraMaskedEdit1";
            // 
            // _TextBoxEx2
            // 
            _TextBoxEx2.Location = new Point(90, 155);
            _TextBoxEx2.Name = "_TextBoxEx2";
            _TextBoxEx2.Size = new Size(243, 24);
            _TextBoxEx2.TabIndex = 19;
            // 
            // _UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(8, 133);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(69, 17);
            _UltraLabel3.TabIndex = 20;
            _UltraLabel3.Text = "Direct Phone";
            _UltraLabel3.UseOsThemes = DefaultableBoolean.False;
            // 
            // _TextBoxEx3
            // 
            _TextBoxEx3.Location = new Point(90, 205);
            _TextBoxEx3.Multiline = true;
            _TextBoxEx3.Name = "_TextBoxEx3";
            _TextBoxEx3.ReadOnly = true;
            _TextBoxEx3.Scrollbars = ScrollBars.Vertical;
            _TextBoxEx3.Size = new Size(355, 218);
            _TextBoxEx3.TabIndex = 21;
            // 
            // _UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new Point(93, 185);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(198, 17);
            _UltraLabel4.TabIndex = 22;
            _UltraLabel4.Text = "Exception Details (e-manage Use Only)";
            _UltraLabel4.UseOsThemes = DefaultableBoolean.False;
            // 
            // _CheckBox1
            // 
            _CheckBox1.Checked = true;
            _CheckBox1.CheckState = CheckState.Checked;
            _CheckBox1.Location = new Point(473, 186);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new Size(291, 15);
            _CheckBox1.TabIndex = 23;
            _CheckBox1.Text = "Send a Screen Shot Along With My Request / Report";
            // 
            // _UltraButton1
            // 
            _UltraButton1.Location = new Point(733, 328);
            _UltraButton1.Name = "_UltraButton1";
            _UltraButton1.Size = new Size(57, 22);
            _UltraButton1.TabIndex = 24;
            _UltraButton1.Text = "Submit";
            // 
            // _UltraPictureBox1
            // 
            _UltraPictureBox1.BorderShadowColor = Color.Empty;
            _UltraPictureBox1.BorderStyle = UIElementBorderStyle.Solid;
            _UltraPictureBox1.Location = new Point(467, 6);
            _UltraPictureBox1.Name = "_UltraPictureBox1";
            _UltraPictureBox1.Size = new Size(323, 176);
            _UltraPictureBox1.TabIndex = 25;
            // 
            // _UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new Point(467, 208);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(70, 17);
            _UltraLabel5.TabIndex = 27;
            _UltraLabel5.Text = "Machine Info";
            _UltraLabel5.UseOsThemes = DefaultableBoolean.False;
            // 
            // _txtMachineInfo
            // 
            _txtMachineInfo.AutoSize = false;
            _txtMachineInfo.Location = new Point(548, 205);
            _txtMachineInfo.Multiline = true;
            _txtMachineInfo.Name = "_txtMachineInfo";
            _txtMachineInfo.ReadOnly = true;
            _txtMachineInfo.Scrollbars = ScrollBars.Vertical;
            _txtMachineInfo.Size = new Size(242, 117);
            _txtMachineInfo.TabIndex = 26;
            // 
            // _UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new Point(8, 159);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new Size(71, 17);
            _UltraLabel6.TabIndex = 28;
            _UltraLabel6.Text = "Submitted By";
            _UltraLabel6.UseOsThemes = DefaultableBoolean.False;
            // 
            // _Label11
            // 
            _Label11.Appearance.BackColor = Color.DarkRed;
            _Label11.Appearance.ForeColor = Color.White;
            _Label11.Appearance.AlphaLevel = 253;
            _Label11.Appearance.ForegroundAlpha = Alpha.Opaque;
            _Label11.Location = new Point(467, 369);
            _Label11.Name = "_Label11";
            _Label11.Padding = new Size(4, 4);
            _Label11.Size = new Size(323, 54);
            _Label11.StyleLibraryName = "CancelledStyle";
            _Label11.StyleSetName = "CancelledStyle";
            _Label11.TabIndex = 307;
            _Label11.Text = "If you are unable to work because of this error, please call \r\n(555) 555-0100 to speak with a support agent between 7 am and 4 pm Pacific Time";
            _Label11.UseAppStyling = false;
            _Label11.UseOsThemes = DefaultableBoolean.False;
            // 
            // helpRequest
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_Label11);
            Controls.Add(_UltraLabel6);
            Controls.Add(_UltraLabel5);
            Controls.Add(_txtMachineInfo);
            Controls.Add(_UltraPictureBox1);
            Controls.Add(_UltraButton1);
            Controls.Add(_CheckBox1);
            Controls.Add(_UltraLabel4);
            Controls.Add(_TextBoxEx3);
            Controls.Add(_UltraLabel3);
            Controls.Add(_TextBoxEx2);
            Controls.Add(_TextBoxEx1);
            Controls.Add(_txtDescription);
            Controls.Add(_UltraLabel2);
            Controls.Add(_UltraLabel1);
            Controls.Add(_txtSubject);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "helpRequest";
            Size = new Size(802, 432);
            ((System.ComponentModel.ISupportInitialize)_txtSubject).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtMachineInfo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
