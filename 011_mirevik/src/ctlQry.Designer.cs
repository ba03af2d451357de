using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlQry : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new System.Windows.Forms.Panel();
            pnlQueries = new System.Windows.Forms.Panel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            Panel2 = new System.Windows.Forms.Panel();
            pnlLists = new System.Windows.Forms.Panel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(this.pnlQueries);
            Panel1.Controls.Add(this.UltraLabel1);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(431, 498);
            Panel1.TabIndex = 0;
            // 
            // pnlQueries
            // 
            pnlQueries.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlQueries.Location = new System.Drawing.Point(0, 18);
            pnlQueries.Name = "pnlQueries";
            pnlQueries.Size = new System.Drawing.Size(431, 480);
            pnlQueries.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(0, 0);
            this.UltraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(431, 18);
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "Saved Queries";
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.RestoreExtent = 403;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 498);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.Size = new System.Drawing.Size(431, 6);
            this.UltraSplitter1.TabIndex = 1;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(this.pnlLists);
            Panel2.Controls.Add(this.UltraLabel2);
            Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel2.Location = new System.Drawing.Point(0, 504);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(431, 212);
            Panel2.TabIndex = 2;
            // 
            // pnlLists
            // 
            pnlLists.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlLists.Location = new System.Drawing.Point(0, 18);
            pnlLists.Name = "pnlLists";
            pnlLists.Size = new System.Drawing.Size(431, 194);
            pnlLists.TabIndex = 2;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(0, 0);
            this.UltraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(431, 18);
            this.UltraLabel2.TabIndex = 1;
            this.UltraLabel2.Text = "Custom Lists";
            // 
            // ctlQry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(Panel1);
            this.Controls.Add(UltraSplitter1);
            this.Controls.Add(Panel2);
            this.Name = "ctlQry";
            this.Size = new System.Drawing.Size(431, 716);
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal Panel Panel1;
        internal Panel pnlQueries;
        internal UltraLabel UltraLabel1;
        internal UltraSplitter UltraSplitter1;

        internal Panel Panel2;
        internal Panel pnlLists;
        internal UltraLabel UltraLabel2;

        private GridTemplate sQryCTL;

        private UltraGrid _sQryGrid;
        internal virtual UltraGrid sQryGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _sQryGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_sQryGrid is not null)
                {
                    _sQryGrid.DoubleClickRow -= sQryGrid_DoubleClickRow;
                }

                _sQryGrid = value;
                if (_sQryGrid is not null)
                {
                    _sQryGrid.DoubleClickRow += sQryGrid_DoubleClickRow;
                }
            }
        }

        private GridTemplate cListCTL;

        private UltraGrid _cListGrid;
        internal virtual UltraGrid cListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cListGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cListGrid is not null)
                {
                    _cListGrid.DoubleClickRow -= cListGrid_DoubleClickRow;
                }

                _cListGrid = value;
                if (_cListGrid is not null)
                {
                    _cListGrid.DoubleClickRow += cListGrid_DoubleClickRow;
                }
            }
        }
    }
}
