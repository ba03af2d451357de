using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class AutoUploader : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            UltraPanel1 = new System.Windows.Forms.Panel();
            UltraPanel1.Paint += new System.Windows.Forms.PaintEventHandler(UltraPanel1_Paint);
            _AutoUploader_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _AutoUploader_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _AutoUploader_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _AutoUploader_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            Panel1 = new System.Windows.Forms.Panel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            mskOpacity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            mskOpacity.ValueChanged += new EventHandler(mskOpacity_ValueChanged);
            chkOpenDocsWindow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            Timer1 = new System.Windows.Forms.Timer(components);
            Timer1.Tick += new EventHandler(Timer1_Tick);
            docUploadWorker = new System.ComponentModel.BackgroundWorker();
            docUploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(docUploadWorker_DoWork);
            docUploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(docUploadWorker_RunWorkerCompleted);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mskOpacity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOpenDocsWindow).BeginInit();
            SuspendLayout();
            // 
            // UltraPanel1
            // 
            UltraPanel1.AutoScroll = true;
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel1.Location = new System.Drawing.Point(9, 39);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(353, 409);
            UltraPanel1.TabIndex = 0;
            // 
            // _AutoUploader_Toolbars_Dock_Area_Left
            // 
            _AutoUploader_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _AutoUploader_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _AutoUploader_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _AutoUploader_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _AutoUploader_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 9;
            _AutoUploader_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 39);
            _AutoUploader_Toolbars_Dock_Area_Left.Name = "_AutoUploader_Toolbars_Dock_Area_Left";
            _AutoUploader_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(9, 440);
            _AutoUploader_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardFramed;
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // _AutoUploader_Toolbars_Dock_Area_Right
            // 
            _AutoUploader_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _AutoUploader_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _AutoUploader_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _AutoUploader_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _AutoUploader_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 9;
            _AutoUploader_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(362, 39);
            _AutoUploader_Toolbars_Dock_Area_Right.Name = "_AutoUploader_Toolbars_Dock_Area_Right";
            _AutoUploader_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(9, 440);
            _AutoUploader_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _AutoUploader_Toolbars_Dock_Area_Top
            // 
            _AutoUploader_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _AutoUploader_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _AutoUploader_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _AutoUploader_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _AutoUploader_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _AutoUploader_Toolbars_Dock_Area_Top.Name = "_AutoUploader_Toolbars_Dock_Area_Top";
            _AutoUploader_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(371, 39);
            _AutoUploader_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _AutoUploader_Toolbars_Dock_Area_Bottom
            // 
            _AutoUploader_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _AutoUploader_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _AutoUploader_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _AutoUploader_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _AutoUploader_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 9;
            _AutoUploader_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 479);
            _AutoUploader_Toolbars_Dock_Area_Bottom.Name = "_AutoUploader_Toolbars_Dock_Area_Bottom";
            _AutoUploader_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(371, 9);
            _AutoUploader_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(mskOpacity);
            Panel1.Controls.Add(chkOpenDocsWindow);
            Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new System.Drawing.Point(9, 448);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(353, 31);
            Panel1.TabIndex = 5;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(253, 7);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(46, 16);
            UltraLabel1.TabIndex = 2;
            UltraLabel1.Text = "Opacity";
            // 
            // mskOpacity
            // 
            this.mskOpacity.Location = new System.Drawing.Point(302, 4);
            this.mskOpacity.MaskInput = "nnn";
            this.mskOpacity.MaxValue = 100;
            this.mskOpacity.MinValue = 40;
            this.mskOpacity.Name = "mskOpacity";
            this.mskOpacity.Size = new System.Drawing.Size(48, 24);
            this.mskOpacity.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.mskOpacity.SpinIncrement = 1;
            this.mskOpacity.TabIndex = 1;
            this.mskOpacity.Value = 92;
            // 
            // chkOpenDocsWindow
            // 
            chkOpenDocsWindow.Location = new System.Drawing.Point(7, 6);
            chkOpenDocsWindow.Name = "chkOpenDocsWindow";
            this.chkOpenDocsWindow.Size = new System.Drawing.Size(223, 19);
            this.chkOpenDocsWindow.TabIndex = 0;
            this.chkOpenDocsWindow.Text = "Open the docs window when complete";
            // 
            // Timer1
            // 
            Timer1.Interval = 4000;
            // 
            // docUploadWorker
            // 
            docUploadWorker.WorkerReportsProgress = true;
            // 
            // AutoUploader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(371, 488);
            Controls.Add(UltraPanel1);
            Controls.Add(Panel1);
            Controls.Add(_AutoUploader_Toolbars_Dock_Area_Left);
            Controls.Add(_AutoUploader_Toolbars_Dock_Area_Right);
            Controls.Add(_AutoUploader_Toolbars_Dock_Area_Bottom);
            Controls.Add(_AutoUploader_Toolbars_Dock_Area_Top);
            Name = "AutoUploader";
            Opacity = 0.94d;
            Text = "e-manage Uploader";
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mskOpacity).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOpenDocsWindow).EndInit();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(AutoUploader_FormClosing);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel UltraPanel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AutoUploader_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AutoUploader_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AutoUploader_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AutoUploader_Toolbars_Dock_Area_Bottom;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpenDocsWindow;
        internal System.Windows.Forms.Timer Timer1;
        internal System.ComponentModel.BackgroundWorker docUploadWorker;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor mskOpacity;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private System.Data.DataTable _q;

        internal virtual System.Data.DataTable q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_q != null)
                {
                    _q.RowChanged -= q_RowChanged;
                    _q.RowDeleted -= q_RowDeleted;
                    _q.RowDeleting -= q_RowDeleting;
                }

                _q = value;
                if (_q != null)
                {
                    _q.RowChanged += q_RowChanged;
                    _q.RowDeleted += q_RowDeleted;
                    _q.RowDeleting += q_RowDeleting;
                }
            }
        }
    }
}
