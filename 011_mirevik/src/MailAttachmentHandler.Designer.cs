using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace mirevik
{
    public partial class MailAttachmentHandler
    {

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraButton _btnOK;

        internal virtual Infragistics.Win.Misc.UltraButton btnOK
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnOK;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOK is not null)
                {
                    _btnOK.Click -= btnOK_Click_1;
                }

                _btnOK = value;
                if (_btnOK is not null)
                {
                    _btnOK.Click += btnOK_Click_1;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _btnCancel;

        internal virtual Infragistics.Win.Misc.UltraButton btnCancel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnCancel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCancel is not null)
                {
                    _btnCancel.Click -= btnCancel_Click;
                }

                _btnCancel = value;
                if (_btnCancel is not null)
                {
                    _btnCancel.Click += btnCancel_Click;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraOptionSet1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraOptionSet1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox _pb;

        internal virtual Infragistics.Win.UltraWinEditors.UltraPictureBox pb
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pb;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pb = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _lblFileName;

        internal virtual Infragistics.Win.Misc.UltraLabel lblFileName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblFileName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFileName = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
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

        private Infragistics.Win.Misc.UltraLabel _lblDrag;

        internal virtual Infragistics.Win.Misc.UltraLabel lblDrag
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDrag;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblDrag is not null)
                {
                    _lblDrag.MouseDown -= lblDrag_MouseDown;
                    _lblDrag.MouseMove -= lblDrag_MouseMove;
                }

                _lblDrag = value;
                if (_lblDrag is not null)
                {
                    _lblDrag.MouseDown += lblDrag_MouseDown;
                    _lblDrag.MouseMove += lblDrag_MouseMove;
                }
            }
        }
      
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _ValueListItem1 = new Infragistics.Win.ValueListItem();
            var _ValueListItem2 = new Infragistics.Win.ValueListItem();
            var _Appearance1 = new Infragistics.Win.Appearance();
            _btnOK = new Infragistics.Win.Misc.UltraButton();
            _btnOK.Click += new System.EventHandler(btnOK_Click_1);
            _btnCancel = new Infragistics.Win.Misc.UltraButton();
            _btnCancel.Click += new System.EventHandler(btnCancel_Click);
            _UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            _pb = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            _lblFileName = new Infragistics.Win.Misc.UltraLabel();
            _lblDrag = new Infragistics.Win.Misc.UltraLabel();
            _lblDrag.MouseDown += new System.Windows.Forms.MouseEventHandler(lblDrag_MouseDown);
            _lblDrag.MouseMove += new System.Windows.Forms.MouseEventHandler(lblDrag_MouseMove);
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)_UltraOptionSet1).BeginInit();
            SuspendLayout();
            // 
            // _btnOK
            // 
            _btnOK.Location = new System.Drawing.Point(200, 154);
            _btnOK.Name = "_btnOK";
            _btnOK.Size = new System.Drawing.Size(35, 23);
            _btnOK.TabIndex = 62;
            _btnOK.Text = "OK";
            // 
            // _btnCancel
            // 
            _btnCancel.Location = new System.Drawing.Point(146, 154);
            _btnCancel.Name = "_btnCancel";
            _btnCancel.Size = new System.Drawing.Size(51, 23);
            _btnCancel.TabIndex = 63;
            _btnCancel.Text = "Cancel";
            // 
            // _UltraOptionSet1
            // 
            _UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _UltraOptionSet1.CheckedIndex = 1;
            _ValueListItem1.DataValue = "Save";
            _ValueListItem1.DisplayText = "Save Attachment";
            _ValueListItem2.DataValue = "View";
            _ValueListItem2.DisplayText = "View Attachment";
            _UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem1, _ValueListItem2 });
            _UltraOptionSet1.ItemSpacingHorizontal = 10;
            _UltraOptionSet1.ItemSpacingVertical = 10;
            _UltraOptionSet1.Location = new System.Drawing.Point(14, 45);
            _UltraOptionSet1.Name = "_UltraOptionSet1";
            _UltraOptionSet1.Size = new System.Drawing.Size(140, 48);
            _UltraOptionSet1.TabIndex = 64;
            _UltraOptionSet1.Text = "View Attachment";
            // 
            // _pb
            // 
            _pb.BorderShadowColor = System.Drawing.Color.Empty;
            _pb.Location = new System.Drawing.Point(16, 14);
            _pb.Name = "_pb";
            _pb.Size = new System.Drawing.Size(28, 25);
            _pb.TabIndex = 65;
            // 
            // _lblFileName
            // 
            _lblFileName.Location = new System.Drawing.Point(51, 21);
            _lblFileName.Name = "_lblFileName";
            _lblFileName.Size = new System.Drawing.Size(184, 16);
            _lblFileName.TabIndex = 66;
            _lblFileName.Text = "Filename";
            // 
            // _lblDrag
            // 
            _lblDrag.AutoSize = true;
            _lblDrag.Location = new System.Drawing.Point(16, 120);
            _lblDrag.Name = "_lblDrag";
            _lblDrag.Size = new System.Drawing.Size(206, 17);
            _lblDrag.TabIndex = 67;
            _lblDrag.Text = "Drag and Drop this Label into e-manage";
            // 
            // _UltraLabel1
            // 
            _Appearance1.TextHAlignAsString = "Center";
            _UltraLabel1.Appearance = _Appearance1;
            _UltraLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            _UltraLabel1.Location = new System.Drawing.Point(16, 99);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(101, 16);
            _UltraLabel1.TabIndex = 68;
            _UltraLabel1.Text = "OR";
            // 
            // MailAttachmentHandler
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_UltraLabel1);
            Controls.Add(_lblDrag);
            Controls.Add(_lblFileName);
            Controls.Add(_pb);
            Controls.Add(_UltraOptionSet1);
            Controls.Add(_btnCancel);
            Controls.Add(_btnOK);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            Name = "MailAttachmentHandler";
            Size = new System.Drawing.Size(246, 192);
            ((System.ComponentModel.ISupportInitialize)_UltraOptionSet1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
