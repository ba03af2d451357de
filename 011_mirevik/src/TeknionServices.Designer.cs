using System;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class TeknionServices : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			tabSendOrders = new DevExpress.XtraTab.XtraTabPage();
			pnlSendOrders = new DevExpress.XtraEditors.PanelControl();
			PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			dxBtnReloadOrdersGrid = new DevExpress.XtraEditors.SimpleButton();
			dxBtnReloadOrdersGrid.Click += new EventHandler(dxBtnReloadOrdersGrid_Click);
			dxBtnSifFile = new DevExpress.XtraEditors.SimpleButton();
			dxBtnSifFile.Click += new EventHandler(dxBtnSifFile_Click);
			cboDealer = new DevExpress.XtraEditors.ComboBoxEdit();
			cboDealer.EditValueChanged += new EventHandler(cboDealer_EditValueChanged);
			tabDownloadProcess = new DevExpress.XtraTab.XtraTabPage();
			SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			Panel1 = new System.Windows.Forms.Panel();
			chkHistory = new DevExpress.XtraEditors.CheckEdit();
			btnMarkProcessed = new DevExpress.XtraEditors.SimpleButton();
			btnProcess = new DevExpress.XtraEditors.SimpleButton();
			SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			btnDownload = new DevExpress.XtraEditors.SimpleButton();
			SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			cboDocsCombo = new DevExpress.XtraEditors.LookUpEdit();
			chkRecentDocs = new DevExpress.XtraEditors.CheckEdit();
			chkInvoices = new DevExpress.XtraEditors.CheckEdit();
			chkShipments = new DevExpress.XtraEditors.CheckEdit();
			chkAcknowlwedgments = new DevExpress.XtraEditors.CheckEdit();
			tabCurrentOrders = new DevExpress.XtraTab.XtraTabPage();
			SplitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			cboCurrentOrders = new DevExpress.XtraEditors.LookUpEdit();
			btnOpenWebFromCurrent = new DevExpress.XtraEditors.SimpleButton();
			btnRefreshCurrentGrid = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)XtraTabControl1).BeginInit();
			XtraTabControl1.SuspendLayout();
			tabSendOrders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pnlSendOrders).BeginInit();
			((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
			PanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cboDealer.Properties).BeginInit();
			tabDownloadProcess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
			SplitContainerControl1.SuspendLayout();
			Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chkHistory.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkRecentDocs.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkShipments.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkAcknowlwedgments.Properties).BeginInit();
			tabCurrentOrders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)SplitContainerControl2).BeginInit();
			SplitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cboCurrentOrders.Properties).BeginInit();
			SuspendLayout();
			// 
			// XtraTabControl1
			// 
			XtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			XtraTabControl1.Dock = DockStyle.Fill;
			XtraTabControl1.Location = new Point(0, 0);
			XtraTabControl1.LookAndFeel.SkinName = "Office 2016 Colorful";
			XtraTabControl1.Name = "XtraTabControl1";
			XtraTabControl1.SelectedTabPage = tabSendOrders;
			XtraTabControl1.Size = new Size(865, 577);
			XtraTabControl1.TabIndex = 17;
			XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabSendOrders, tabDownloadProcess, tabCurrentOrders });
			// 
			// tabSendOrders
			// 
			tabSendOrders.Controls.Add(pnlSendOrders);
			tabSendOrders.Controls.Add(PanelControl1);
			tabSendOrders.Name = "tabSendOrders";
			tabSendOrders.Size = new Size(859, 548);
			tabSendOrders.Text = "Send Orders";
			// 
			// pnlSendOrders
			// 
			pnlSendOrders.Dock = DockStyle.Fill;
			pnlSendOrders.Location = new Point(0, 33);
			pnlSendOrders.Name = "pnlSendOrders";
			pnlSendOrders.Size = new Size(859, 515);
			pnlSendOrders.TabIndex = 1;
			// 
			// PanelControl1
			// 
			PanelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			PanelControl1.Appearance.Options.UseBackColor = true;
			PanelControl1.Controls.Add(dxBtnReloadOrdersGrid);
			PanelControl1.Controls.Add(dxBtnSifFile);
			PanelControl1.Controls.Add(cboDealer);
			PanelControl1.Dock = DockStyle.Top;
			PanelControl1.Location = new Point(0, 0);
			PanelControl1.Name = "PanelControl1";
			PanelControl1.Size = new Size(859, 33);
			PanelControl1.TabIndex = 0;
			// 
			// dxBtnReloadOrdersGrid
			// 
			dxBtnReloadOrdersGrid.Location = new Point(173, 5);
			dxBtnReloadOrdersGrid.Name = "dxBtnReloadOrdersGrid";
			dxBtnReloadOrdersGrid.Size = new Size(124, 22);
			dxBtnReloadOrdersGrid.TabIndex = 2;
			dxBtnReloadOrdersGrid.Text = "Refresh Orders Grid";
			// 
			// dxBtnSifFile
			// 
			dxBtnSifFile.Location = new Point(4, 5);
			dxBtnSifFile.Name = "dxBtnSifFile";
			dxBtnSifFile.Size = new Size(165, 22);
			dxBtnSifFile.TabIndex = 1;
			dxBtnSifFile.Text = "Create Teknion .sif Export File";
			// 
			// cboDealer
			// 
			cboDealer.EditValue = "Select Teknion MFG";
			cboDealer.Location = new Point(303, 5);
			cboDealer.Name = "cboDealer";
			cboDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cboDealer.Properties.HideSelection = false;
			cboDealer.Properties.Items.AddRange(new object[] { "Teknion", "Teknion Studio" });
			cboDealer.Properties.NullText = "Choose Zalvovex Dealer";
			cboDealer.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
			cboDealer.Properties.PopupSizeable = true;
			cboDealer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cboDealer.Size = new Size(162, 20);
			cboDealer.TabIndex = 4;
			// 
			// tabDownloadProcess
			// 
			tabDownloadProcess.Controls.Add(SplitContainerControl1);
			tabDownloadProcess.Name = "tabDownloadProcess";
			tabDownloadProcess.PageVisible = false;
			tabDownloadProcess.Size = new Size(855, 545);
			tabDownloadProcess.Text = "Process Document(s)";
			// 
			// SplitContainerControl1
			// 
			SplitContainerControl1.Dock = DockStyle.Fill;
			SplitContainerControl1.Horizontal = false;
			SplitContainerControl1.Location = new Point(0, 0);
			SplitContainerControl1.Name = "SplitContainerControl1";
			// 
			// SplitContainerControl1.Panel1
			// 
			SplitContainerControl1.Panel1.Controls.Add(Panel1);
			SplitContainerControl1.Panel1.Text = "Panel1";
			SplitContainerControl1.Panel2.Text = "Panel2";
			SplitContainerControl1.Size = new Size(855, 545);
			SplitContainerControl1.SplitterPosition = 65;
			SplitContainerControl1.TabIndex = 3;
			SplitContainerControl1.Text = "SplitContainerControl1";
			// 
			// Panel1
			// 
			Panel1.Controls.Add(chkHistory);
			Panel1.Controls.Add(btnMarkProcessed);
			Panel1.Controls.Add(btnProcess);
			Panel1.Controls.Add(SimpleButton2);
			Panel1.Controls.Add(btnDownload);
			Panel1.Controls.Add(SimpleButton1);
			Panel1.Controls.Add(cboDocsCombo);
			Panel1.Controls.Add(chkRecentDocs);
			Panel1.Controls.Add(chkInvoices);
			Panel1.Controls.Add(chkShipments);
			Panel1.Controls.Add(chkAcknowlwedgments);
			Panel1.Dock = DockStyle.Fill;
			Panel1.Location = new Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(855, 65);
			Panel1.TabIndex = 0;
			// 
			// chkHistory
			// 
			chkHistory.Location = new Point(465, 10);
			chkHistory.Name = "chkHistory";
			chkHistory.Properties.Caption = "Show History";
			chkHistory.Size = new Size(138, 19);
			chkHistory.TabIndex = 25;
			// 
			// btnMarkProcessed
			// 
			btnMarkProcessed.Location = new Point(341, 35);
			btnMarkProcessed.Name = "btnMarkProcessed";
			btnMarkProcessed.Size = new Size(118, 22);
			btnMarkProcessed.TabIndex = 24;
			btnMarkProcessed.Text = "Mark as Processed";
			// 
			// btnProcess
			// 
			btnProcess.Location = new Point(341, 8);
			btnProcess.Name = "btnProcess";
			btnProcess.Size = new Size(118, 22);
			btnProcess.TabIndex = 23;
			btnProcess.Text = "Process Selected";
			// 
			// SimpleButton2
			// 
			SimpleButton2.Location = new Point(265, 35);
			SimpleButton2.Name = "SimpleButton2";
			SimpleButton2.Size = new Size(71, 22);
			SimpleButton2.TabIndex = 22;
			SimpleButton2.Text = "Open SIF";
			// 
			// btnDownload
			// 
			btnDownload.Location = new Point(265, 8);
			btnDownload.Name = "btnDownload";
			btnDownload.Size = new Size(71, 22);
			btnDownload.TabIndex = 21;
			btnDownload.Text = "Download";
			// 
			// SimpleButton1
			// 
			SimpleButton1.Location = new Point(463, 35);
			SimpleButton1.Name = "SimpleButton1";
			SimpleButton1.Size = new Size(86, 22);
			SimpleButton1.TabIndex = 20;
			SimpleButton1.Text = "Refresh Grid";
			// 
			// cboDocsCombo
			// 
			cboDocsCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cboDocsCombo.Location = new Point(651, 6);
			cboDocsCombo.Name = "cboDocsCombo";
			cboDocsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cboDocsCombo.Properties.HideSelection = false;
			cboDocsCombo.Properties.NullText = "Choose Zalvovex Dealer";
			cboDocsCombo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			cboDocsCombo.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
			cboDocsCombo.Properties.ShowFooter = false;
			cboDocsCombo.Properties.ShowHeader = false;
			cboDocsCombo.Size = new Size(198, 20);
			cboDocsCombo.TabIndex = 19;
			cboDocsCombo.Visible = false;
			// 
			// chkRecentDocs
			// 
			chkRecentDocs.Enabled = false;
			chkRecentDocs.Location = new Point(11, 10);
			chkRecentDocs.Name = "chkRecentDocs";
			chkRecentDocs.Properties.Caption = "Recent Documents";
			chkRecentDocs.Size = new Size(124, 19);
			chkRecentDocs.TabIndex = 18;
			// 
			// chkInvoices
			// 
			chkInvoices.Enabled = false;
			chkInvoices.Location = new Point(138, 37);
			chkInvoices.Name = "chkInvoices";
			chkInvoices.Properties.Caption = "Invoices";
			chkInvoices.Size = new Size(72, 19);
			chkInvoices.TabIndex = 16;
			// 
			// chkShipments
			// 
			chkShipments.Enabled = false;
			chkShipments.Location = new Point(11, 37);
			chkShipments.Name = "chkShipments";
			chkShipments.Properties.Caption = "Shipments";
			chkShipments.Size = new Size(89, 19);
			chkShipments.TabIndex = 15;
			// 
			// chkAcknowlwedgments
			// 
			chkAcknowlwedgments.Enabled = false;
			chkAcknowlwedgments.Location = new Point(138, 10);
			chkAcknowlwedgments.Name = "chkAcknowlwedgments";
			chkAcknowlwedgments.Properties.Caption = "Acknowledgments";
			chkAcknowlwedgments.Size = new Size(117, 19);
			chkAcknowlwedgments.TabIndex = 14;
			// 
			// tabCurrentOrders
			// 
			tabCurrentOrders.Controls.Add(SplitContainerControl2);
			tabCurrentOrders.Name = "tabCurrentOrders";
			tabCurrentOrders.PageVisible = false;
			tabCurrentOrders.Size = new Size(855, 545);
			tabCurrentOrders.Text = "Current Orders";
			// 
			// SplitContainerControl2
			// 
			SplitContainerControl2.Dock = DockStyle.Fill;
			SplitContainerControl2.Horizontal = false;
			SplitContainerControl2.Location = new Point(0, 0);
			SplitContainerControl2.Name = "SplitContainerControl2";
			// 
			// SplitContainerControl2.Panel1
			// 
			SplitContainerControl2.Panel1.Controls.Add(cboCurrentOrders);
			SplitContainerControl2.Panel1.Controls.Add(btnOpenWebFromCurrent);
			SplitContainerControl2.Panel1.Controls.Add(btnRefreshCurrentGrid);
			SplitContainerControl2.Panel1.Text = "Panel1";
			SplitContainerControl2.Panel2.Text = "Panel2";
			SplitContainerControl2.Size = new Size(855, 545);
			SplitContainerControl2.SplitterPosition = 34;
			SplitContainerControl2.TabIndex = 0;
			SplitContainerControl2.Text = "SplitContainerControl2";
			// 
			// cboCurrentOrders
			// 
			cboCurrentOrders.Location = new Point(735, 8);
			cboCurrentOrders.Name = "cboCurrentOrders";
			cboCurrentOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cboCurrentOrders.Properties.HideSelection = false;
			cboCurrentOrders.Properties.NullText = "Choose Zalvovex Dealer";
			cboCurrentOrders.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			cboCurrentOrders.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
			cboCurrentOrders.Properties.ShowFooter = false;
			cboCurrentOrders.Properties.ShowHeader = false;
			cboCurrentOrders.Size = new Size(117, 20);
			cboCurrentOrders.TabIndex = 25;
			cboCurrentOrders.Visible = false;
			// 
			// btnOpenWebFromCurrent
			// 
			btnOpenWebFromCurrent.Location = new Point(93, 6);
			btnOpenWebFromCurrent.Name = "btnOpenWebFromCurrent";
			btnOpenWebFromCurrent.Size = new Size(81, 22);
			btnOpenWebFromCurrent.TabIndex = 24;
			btnOpenWebFromCurrent.Text = "Open Lynx";
			btnOpenWebFromCurrent.Visible = false;
			// 
			// btnRefreshCurrentGrid
			// 
			btnRefreshCurrentGrid.Location = new Point(5, 6);
			btnRefreshCurrentGrid.Name = "btnRefreshCurrentGrid";
			btnRefreshCurrentGrid.Size = new Size(84, 22);
			btnRefreshCurrentGrid.TabIndex = 23;
			btnRefreshCurrentGrid.Text = "Refresh Grid";
			// 
			// TeknionServices
			// 
			this.AccessibleDescription = "Teknion Order Services";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(XtraTabControl1);
			Name = "TeknionServices";
			Size = new Size(865, 577);
			((System.ComponentModel.ISupportInitialize)XtraTabControl1).EndInit();
			XtraTabControl1.ResumeLayout(false);
			tabSendOrders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pnlSendOrders).EndInit();
			((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
			PanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)cboDealer.Properties).EndInit();
			tabDownloadProcess.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
			SplitContainerControl1.ResumeLayout(false);
			Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chkHistory.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkRecentDocs.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkShipments.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkAcknowlwedgments.Properties).EndInit();
			tabCurrentOrders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)SplitContainerControl2).EndInit();
			SplitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)cboCurrentOrders.Properties).EndInit();
			ResumeLayout(false);
		}

		internal DevExpress.XtraTab.XtraTabControl XtraTabControl1;
		internal DevExpress.XtraTab.XtraTabPage tabSendOrders;
		internal DevExpress.XtraEditors.PanelControl pnlSendOrders;
		internal DevExpress.XtraEditors.PanelControl PanelControl1;
		internal DevExpress.XtraEditors.SimpleButton dxBtnReloadOrdersGrid;
		internal DevExpress.XtraEditors.SimpleButton dxBtnSifFile;
		internal DevExpress.XtraTab.XtraTabPage tabDownloadProcess;
		internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
		internal System.Windows.Forms.Panel Panel1;
		internal DevExpress.XtraEditors.CheckEdit chkHistory;
		internal DevExpress.XtraEditors.SimpleButton btnMarkProcessed;
		internal DevExpress.XtraEditors.SimpleButton btnProcess;
		internal DevExpress.XtraEditors.SimpleButton SimpleButton2;
		internal DevExpress.XtraEditors.SimpleButton btnDownload;
		internal DevExpress.XtraEditors.SimpleButton SimpleButton1;
		internal DevExpress.XtraEditors.LookUpEdit cboDocsCombo;
		internal DevExpress.XtraEditors.CheckEdit chkRecentDocs;
		internal DevExpress.XtraEditors.CheckEdit chkInvoices;
		internal DevExpress.XtraEditors.CheckEdit chkShipments;
		internal DevExpress.XtraEditors.CheckEdit chkAcknowlwedgments;
		internal DevExpress.XtraTab.XtraTabPage tabCurrentOrders;
		internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl2;
		internal DevExpress.XtraEditors.LookUpEdit cboCurrentOrders;
		internal DevExpress.XtraEditors.SimpleButton btnOpenWebFromCurrent;
		internal DevExpress.XtraEditors.SimpleButton btnRefreshCurrentGrid;
		internal DevExpress.XtraEditors.ComboBoxEdit cboDealer;

		private GridTemplate POsCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _POsGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POsGrid
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _POsGrid;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_POsGrid is not null)
				{
					_POsGrid.AfterCellUpdate -= POsGrid_AfterCellUpdate;
					_POsGrid.DoubleClickRow -= POsGrid_DoubleClickRow;
				}
				_POsGrid = value;
				if (_POsGrid is not null)
				{
					_POsGrid.AfterCellUpdate += POsGrid_AfterCellUpdate;
					_POsGrid.DoubleClickRow += POsGrid_DoubleClickRow;
				}
			}
		}

		private decimal _qty;
		private decimal _listprice;
		private GridTemplate AcksCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _AcksGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AcksGrid
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AcksGrid;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AcksGrid = value;
			}
		}

		private GridTemplate CurrentPOsCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _CurrentPOsGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid CurrentPOsGrid
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CurrentPOsGrid;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_CurrentPOsGrid is not null)
				{
					_CurrentPOsGrid.AfterCellUpdate -= CurrentPOsGrid_AfterCellUpdate;
				}
				_CurrentPOsGrid = value;
				if (_CurrentPOsGrid is not null)
				{
					_CurrentPOsGrid.AfterCellUpdate += CurrentPOsGrid_AfterCellUpdate;
				}
			}
		}
	}
}
