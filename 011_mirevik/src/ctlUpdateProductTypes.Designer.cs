using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlUpdateProductTypes : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new Panel();
            UltraLabel1 = new UltraLabel();
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDivision.SelectionChanged += new EventHandler(cboDivision_SelectionChanged);
            btnUpdate = new UltraButton();
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            UltraButton1 = new UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            pnlGrid = new Panel();
            cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboDivision)).BeginInit();
            pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboProductType)).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(cboDivision);
            Panel1.Controls.Add(btnUpdate);
            Panel1.Controls.Add(UltraButton1);
            Panel1.Dock = DockStyle.Bottom;
            Panel1.Location = new Point(0, 284);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(667, 32);
            Panel1.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new Point(290, 9);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(89, 15);
            UltraLabel1.TabIndex = 3;
            UltraLabel1.Text = "Corp Div *";
            // 
            // cboDivision
            // 
            cboDivision.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            cboDivision.Location = new Point(382, 6);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new Size(204, 21);
            cboDivision.TabIndex = 2;
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            btnUpdate.Location = new Point(592, 5);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(70, 23);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "Update";
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new Point(4, 5);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new Size(213, 23);
            UltraButton1.TabIndex = 0;
            UltraButton1.Text = "Load Product Types Without Matches";
            // 
            // pnlGrid
            // 
            pnlGrid.Controls.Add(cboProductType);
            pnlGrid.Dock = DockStyle.Fill;
            pnlGrid.Location = new Point(0, 0);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new Size(667, 284);
            pnlGrid.TabIndex = 1;
            // 
            // cboProductType
            // 
            cboProductType.Location = new Point(-800, -800);
            cboProductType.Name = "cboProductType";
            cboProductType.Size = new Size(204, 21);
            cboProductType.TabIndex = 0;
            // 
            // ctlUpdateProductTypes
            // 
            AutoScaleDimensions = new SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlGrid);
            Controls.Add(Panel1);
            Name = "ctlUpdateProductTypes";
            Size = new Size(667, 316);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboDivision)).EndInit();
            pnlGrid.ResumeLayout(false);
            pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboProductType)).EndInit();
            ResumeLayout(false);

        }

        internal Panel Panel1;
        internal UltraButton UltraButton1;
        internal Panel pnlGrid;
        internal UltraButton btnUpdate;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType;
        internal UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;

        internal virtual UltraGrid PasteGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PasteGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PasteGrid = value;
            }
        }
    }
}
