using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik {
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlUploadAcknowledgementsTellevan : UserControl {

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			try {

				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent() {
			this.btnUpload = new Infragistics.Win.Misc.UltraButton();
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			this.pnlGrid = new System.Windows.Forms.Panel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision.SelectionChanged += new System.EventHandler(this.cboDivision_SelectionChanged);
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
			this.SuspendLayout();
			// 
			// btnUpload
			// 
			this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpload.Location = new System.Drawing.Point(352, 5);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(99, 21);
			this.btnUpload.TabIndex = 0;
			this.btnUpload.Text = "Process Ack(s)";
			// 
			// pnlGrid
			// 
			this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlGrid.Name = "pnlGrid";
			this.pnlGrid.Size = new System.Drawing.Size(456, 280);
			this.pnlGrid.TabIndex = 3;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.UltraButton1);
			this.Panel1.Controls.Add(this.lblDivision);
			this.Panel1.Controls.Add(this.cboDivision);
			this.Panel1.Controls.Add(this.btnUpload);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel1.Location = new System.Drawing.Point(0, 280);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(456, 31);
			this.Panel1.TabIndex = 2;
			// 
			// UltraButton1
			// 
			this.UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UltraButton1.Location = new System.Drawing.Point(237, 5);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(110, 21);
			this.UltraButton1.TabIndex = 260;
			this.UltraButton1.Text = "Download Ack(s)";
			// 
			// lblDivision
			// 
			this.lblDivision.Location = new System.Drawing.Point(8, 8);
			this.lblDivision.Name = "lblDivision";
			this.lblDivision.Size = new System.Drawing.Size(51, 14);
			this.lblDivision.TabIndex = 259;
			this.lblDivision.Text = "Division *";
			// 
			// cboDivision
			// 
			this.cboDivision.AutoSize = false;
			this.cboDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboDivision.Location = new System.Drawing.Point(65, 5);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(161, 20);
			this.cboDivision.TabIndex = 258;
			// 
			// ctlUploadAcknowledgementsTellevan
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlGrid);
			this.Controls.Add(this.Panel1);
			this.Name = "ctlUploadAcknowledgementsTellevan";
			this.Size = new System.Drawing.Size(456, 311);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
			this.ResumeLayout(false);

		}

		internal Infragistics.Win.Misc.UltraButton btnUpload;

		private GridTemplate AckProcessCTL;

		private Infragistics.Win.UltraWinGrid.UltraGrid _AckProcessGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AckProcessGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AckProcessGrid; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AckProcessGrid = value; }
		}
		private System.Data.DataTable dtAcks = new System.Data.DataTable();
		private System.Data.DataTable msgDataTable;
		private System.Data.DataTable DiscrepancyTable;
		public int POIDtoUse;
		private System.Data.DataTable ProcessedPOsTable;
		private string SpaceNetAutomationID;

		internal Panel pnlGrid;
		internal Panel Panel1;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.Misc.UltraLabel lblDivision;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
	}
}
