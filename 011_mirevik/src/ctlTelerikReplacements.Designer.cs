using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlTelerikReplacements : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal UltraCheckEditor chkIsDefault;
        internal Panel pnlConfigured;
        internal UltraLabel UltraLabel10;
        internal UltraTextEditor txtDescription;
        internal UltraButton btnSave;
        internal UltraLabel UltraLabel1;
        internal UltraComboEditor cboNew;
        internal UltraLabel UltraLabel14;
        internal UltraComboEditor cboOriginal;
        private GridTemplate ConfiguredReportsCTL;
        private UltraGrid _ConfigureReportsGrid;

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
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            this.chkIsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlConfigured = new System.Windows.Forms.Panel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboNew = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOriginal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOriginal)).BeginInit();
            this.SuspendLayout();
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Location = new System.Drawing.Point(119, 73);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new System.Drawing.Size(139, 20);
            this.chkIsDefault.TabIndex = 401;
            this.chkIsDefault.Text = "Is Default";
            // 
            // pnlConfigured
            // 
            this.pnlConfigured.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConfigured.Location = new System.Drawing.Point(5, 143);
            this.pnlConfigured.Name = "pnlConfigured";
            this.pnlConfigured.Size = new System.Drawing.Size(699, 381);
            this.pnlConfigured.TabIndex = 400;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel10.Location = new System.Drawing.Point(349, 15);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(79, 14);
            this.UltraLabel10.TabIndex = 399;
            this.UltraLabel10.Text = "Description *";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(434, 11);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(260, 103);
            this.txtDescription.TabIndex = 398;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(654, 118);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRect = false;
            this.btnSave.Size = new System.Drawing.Size(40, 22);
            this.btnSave.TabIndex = 397;
            this.btnSave.Text = "Save";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(15, 46);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(90, 14);
            this.UltraLabel1.TabIndex = 396;
            this.UltraLabel1.Text = "New Report *";
            // 
            // cboNew
            // 
            this.cboNew.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboNew.AutoSize = false;
            this.cboNew.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            Appearance1.ImageAlpha = Alpha.Transparent;
            this.cboNew.ButtonAppearance = Appearance1;
            this.cboNew.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboNew.Location = new System.Drawing.Point(115, 43);
            this.cboNew.Name = "cboNew";
            this.cboNew.Size = new System.Drawing.Size(208, 22);
            this.cboNew.TabIndex = 395;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel14.Location = new System.Drawing.Point(15, 13);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(90, 14);
            this.UltraLabel14.TabIndex = 394;
            this.UltraLabel14.Text = "Original Report *";
            // 
            // cboOriginal
            // 
            this.cboOriginal.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOriginal.AutoSize = false;
            this.cboOriginal.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            Appearance2.ImageAlpha = Alpha.Transparent;
            this.cboOriginal.ButtonAppearance = Appearance2;
            this.cboOriginal.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboOriginal.Location = new System.Drawing.Point(115, 10);
            this.cboOriginal.Name = "cboOriginal";
            this.cboOriginal.Size = new System.Drawing.Size(208, 22);
            this.cboOriginal.TabIndex = 393;
            // 
            // ctlTelerikReplacements
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkIsDefault);
            this.Controls.Add(this.pnlConfigured);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.cboNew);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.cboOriginal);
            this.Name = "ctlTelerikReplacements";
            this.Size = new System.Drawing.Size(708, 534);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOriginal)).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual UltraGrid ConfigureReportsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._ConfigureReportsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ConfigureReportsGrid != null)
                {
                    _ConfigureReportsGrid.AfterEnterEditMode -= ConfigureReportsGrid_AfterEnterEditMode;
                    _ConfigureReportsGrid.AfterExitEditMode -= ConfigureReportsGrid_AfterExitEditMode;
                    _ConfigureReportsGrid.AfterCellUpdate -= ConfigureReportsGrid_AfterCellUpdate;
                    _ConfigureReportsGrid.KeyDown -= ConfigureReportsGrid_KeyDown;
                }
                _ConfigureReportsGrid = value;
                if (_ConfigureReportsGrid != null)
                {
                    _ConfigureReportsGrid.AfterEnterEditMode += ConfigureReportsGrid_AfterEnterEditMode;
                    _ConfigureReportsGrid.AfterExitEditMode += ConfigureReportsGrid_AfterExitEditMode;
                    _ConfigureReportsGrid.AfterCellUpdate += ConfigureReportsGrid_AfterCellUpdate;
                    _ConfigureReportsGrid.KeyDown += ConfigureReportsGrid_KeyDown;
                }
            }
        }
    }
}
