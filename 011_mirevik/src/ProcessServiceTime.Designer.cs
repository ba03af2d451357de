#pragma warning disable 1591
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ProcessServiceTime : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            btnNew = new Infragistics.Win.Misc.UltraButton();
            btnNew.Click += new System.EventHandler(btnNew_Click);
            pnlResults = new System.Windows.Forms.Panel();
            dtEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            cboTravelTimePaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOverTimePaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            btnCreate = new Infragistics.Win.Misc.UltraButton();
            btnCreate.Click += new System.EventHandler(btnCreate_Click);
            btnSearch = new Infragistics.Win.Misc.UltraButton();
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            dtInstallStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            Panel1 = new System.Windows.Forms.Panel();
            dtInstallEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTravelTimePaySchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOverTimePaySchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInstallStart).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtInstallEnd).BeginInit();
            SuspendLayout();
            // 
            // btnNew
            // 
            btnNew.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnNew.Location = new System.Drawing.Point(472, 7);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(61, 23);
            btnNew.TabIndex = 499;
            btnNew.Text = "Add New";
            // 
            // pnlResults
            // 
            pnlResults.Controls.Add(dtEndTime);
            pnlResults.Controls.Add(dtStartTime);
            pnlResults.Controls.Add(cboTravelTimePaySchedule);
            pnlResults.Controls.Add(cboOverTimePaySchedule);
            pnlResults.Controls.Add(cboPaySchedule);
            pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlResults.Location = new System.Drawing.Point(0, 0);
            pnlResults.Name = "pnlResults";
            pnlResults.Size = new System.Drawing.Size(769, 412);
            pnlResults.TabIndex = 5;
            // 
            // dtEndTime
            // 
            dtEndTime.DateTime = new System.DateTime(2011, 2, 18, 0, 0, 0, 0);
            dtEndTime.Location = new System.Drawing.Point(-146, 100);
            dtEndTime.MaskInput = "{date} {time}";
            dtEndTime.Name = "dtEndTime";
            dtEndTime.Size = new System.Drawing.Size(137, 22);
            dtEndTime.TabIndex = 5;
            dtEndTime.Value = new System.DateTime(2011, 2, 18, 0, 0, 0, 0);
            // 
            // dtStartTime
            // 
            dtStartTime.DateTime = new System.DateTime(2011, 2, 18, 0, 0, 0, 0);
            dtStartTime.Location = new System.Drawing.Point(-146, 72);
            dtStartTime.MaskInput = "{date} {time}";
            dtStartTime.Name = "dtStartTime";
            dtStartTime.Size = new System.Drawing.Size(137, 22);
            dtStartTime.TabIndex = 4;
            dtStartTime.Value = new System.DateTime(2011, 2, 18, 0, 0, 0, 0);
            // 
            // cboTravelTimePaySchedule
            // 
            cboTravelTimePaySchedule.Location = new System.Drawing.Point(-268, 248);
            cboTravelTimePaySchedule.Name = "cboTravelTimePaySchedule";
            cboTravelTimePaySchedule.Size = new System.Drawing.Size(234, 22);
            cboTravelTimePaySchedule.TabIndex = 3;
            // 
            // cboOverTimePaySchedule
            // 
            cboOverTimePaySchedule.Location = new System.Drawing.Point(-276, 240);
            cboOverTimePaySchedule.Name = "cboOverTimePaySchedule";
            cboOverTimePaySchedule.Size = new System.Drawing.Size(234, 22);
            cboOverTimePaySchedule.TabIndex = 2;
            // 
            // cboPaySchedule
            // 
            cboPaySchedule.Location = new System.Drawing.Point(-284, 232);
            cboPaySchedule.Name = "cboPaySchedule";
            cboPaySchedule.Size = new System.Drawing.Size(234, 22);
            cboPaySchedule.TabIndex = 1;
            // 
            // btnCreate
            // 
            btnCreate.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnCreate.Location = new System.Drawing.Point(536, 7);
            btnCreate.Name = "btnCreate";
            btnCreate.Size = new System.Drawing.Size(224, 23);
            btnCreate.TabIndex = 498;
            btnCreate.Text = "Create Time Sheets for Selected Rows";
            // 
            // btnSearch
            // 
            btnSearch.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnSearch.Location = new System.Drawing.Point(419, 7);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(49, 23);
            btnSearch.TabIndex = 497;
            btnSearch.Text = "Search";
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel1.Location = new System.Drawing.Point(223, 10);
            UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(23, 15);
            UltraLabel1.TabIndex = 464;
            UltraLabel1.Text = "and";
            // 
            // UltraLabel9
            // 
            UltraLabel9.AutoSize = true;
            UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel9.Location = new System.Drawing.Point(9, 10);
            UltraLabel9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(113, 15);
            UltraLabel9.TabIndex = 461;
            UltraLabel9.Text = "Service Date Between";
            // 
            // dtInstallStart
            // 
            dtInstallStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            dtInstallStart.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            dtInstallStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtInstallStart.Location = new System.Drawing.Point(129, 8);
            dtInstallStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtInstallStart.Name = "dtInstallStart";
            dtInstallStart.Size = new System.Drawing.Size(87, 20);
            dtInstallStart.TabIndex = 460;
            dtInstallStart.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            dtInstallStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            dtInstallStart.Value = null;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter1.Location = new System.Drawing.Point(0, 412);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 100;
            UltraSplitter1.Size = new System.Drawing.Size(769, 6);
            UltraSplitter1.TabIndex = 4;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(btnNew);
            Panel1.Controls.Add(btnCreate);
            Panel1.Controls.Add(btnSearch);
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(dtInstallStart);
            Panel1.Controls.Add(UltraLabel9);
            Panel1.Controls.Add(dtInstallEnd);
            Panel1.Controls.Add(UltraLabel8);
            Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new System.Drawing.Point(0, 418);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(769, 37);
            Panel1.TabIndex = 3;
            // 
            // dtInstallEnd
            // 
            dtInstallEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            dtInstallEnd.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            dtInstallEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtInstallEnd.Location = new System.Drawing.Point(254, 9);
            dtInstallEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtInstallEnd.Name = "dtInstallEnd";
            dtInstallEnd.Size = new System.Drawing.Size(88, 20);
            dtInstallEnd.TabIndex = 462;
            dtInstallEnd.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            dtInstallEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            dtInstallEnd.Value = null;
            // 
            // UltraLabel8
            // 
            UltraLabel8.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel8.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisRight;
            UltraLabel8.AutoSize = true;
            UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel8.Location = new System.Drawing.Point(251, 12);
            UltraLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(8, 15);
            UltraLabel8.TabIndex = 463;
            UltraLabel8.Text = "-";
            // 
            // ProcessServiceTime
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pnlResults);
            Controls.Add(UltraSplitter1);
            Controls.Add(Panel1);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "ProcessServiceTime";
            Size = new System.Drawing.Size(769, 455);
            pnlResults.ResumeLayout(false);
            pnlResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTravelTimePaySchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOverTimePaySchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInstallStart).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtInstallEnd).EndInit();
            ResumeLayout(false);
        }

        internal Infragistics.Win.Misc.UltraButton btnNew;
        internal System.Windows.Forms.Panel pnlResults;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEndTime;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtStartTime;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTravelTimePaySchedule;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOverTimePaySchedule;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaySchedule;
        internal Infragistics.Win.Misc.UltraButton btnCreate;
        internal Infragistics.Win.Misc.UltraButton btnSearch;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInstallStart;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInstallEnd;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;

        private GridTemplate ProcessInstallerSheetsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ProcessInstallerSheetsGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ProcessInstallerSheetsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ProcessInstallerSheetsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ProcessInstallerSheetsGrid != null)
                {
                    _ProcessInstallerSheetsGrid.AfterEnterEditMode -= ProcessInstallerSheetsGrid_AfterEnterEditMode;
                    _ProcessInstallerSheetsGrid.AfterExitEditMode -= ProcessInstallerSheetsGrid_AfterExitEditMode;
                }

                _ProcessInstallerSheetsGrid = value;
                if (_ProcessInstallerSheetsGrid != null)
                {
                    _ProcessInstallerSheetsGrid.AfterEnterEditMode += ProcessInstallerSheetsGrid_AfterEnterEditMode;
                    _ProcessInstallerSheetsGrid.AfterExitEditMode += ProcessInstallerSheetsGrid_AfterExitEditMode;
                }
            }
        }
    }
}
#pragma warning restore 1591
