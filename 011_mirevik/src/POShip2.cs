/*
 * Shows a project's purchase orders in a top grid, and for the chosen order its vendor
 * acknowledgements and vendor invoices in two lower grids, with a details panel on the right.
 * Setting PrID fills the order grid. Picking an order sets POID, whose setter clears the panel,
 * enables controls from the user's rights, reads the order and then loads its invoices and
 * acknowledgements. The buttons add or delete acknowledgements and invoices by writing to the
 * database, then refresh the grids and totals. The enabled states of Button2 and Button5 act as
 * shared gates: the invoice and acknowledgement delete buttons and the open-invoice actions all
 * follow them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using mirevik.My.Resources;
using mirevik.Project.Modules.Acks___Costing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[DesignerGenerated()]
	public class POShip2 : UserControl
	{
		public POShip2(int cDivID, int ProjectID)
		{
			// This call is required by the Windows Forms Designer.
			InitializeComponent();

			// Kept for the invoice windows opened from this panel, which receive it as their first
			// argument.
			CorporateDivisionID = cDivID;

			// Paired with the unsubscribe in POShip_HandleDestroyed, so acknowledgement edits made
			// in other windows refresh this panel only while it has a handle.
			frmAcknowledgement.AcknowledgementUpdated += AcknowledgementUpdated;

			// Each GridTemplate hosts one grid. Assigning that grid to the matching property runs
			// its setter, which attaches this control's grid handlers.
			POList = new GridTemplate(null, "", DragRecordType.None);
			POList.Dock = DockStyle.Fill;
			this.UltraGroupBox1.Controls.Add(POList);
			this.POGrid = POList.grid;

			AckList = new GridTemplate(null, "", DragRecordType.None);
			AckList.Dock = DockStyle.Fill;
			this.UltraGroupBox2.Controls.Add(AckList);
			this.AckGrid = AckList.grid;

			InvList = new GridTemplate(null, "", DragRecordType.None);
			InvList.Dock = DockStyle.Fill;
			this.UltraGroupBox3.Controls.Add(InvList);
			this.InvGrid = InvList.grid;

			// Must come after the three grids are assigned: the PrID setter fills POGrid through
			// POList at once.
			PrID = ProjectID;
		}

		//Overrides dispose so it can clean up the component list.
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
		private IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			pnlInfo = new Panel();
			AxAeEntryBox3 = new UltraTextEditor();
			AxAeEntryBox12 = new UltraCurrencyEditor();
			UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			Button1 = new Infragistics.Win.Misc.UltraButton();
			UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox15 = new UltraCurrencyEditor();
			UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox16 = new UltraCurrencyEditor();
			CheckBox1 = new UltraCheckEditor();
			UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox14 = new UltraCurrencyEditor();
			AxAeEntryBox7 = new UltraTextEditor();
			UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox13 = new UltraCurrencyEditor();
			AxAeEntryBox4 = new UltraTextEditor();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox6 = new UltraTextEditor();
			UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			Button3 = new Infragistics.Win.Misc.UltraButton();
			Button2 = new Infragistics.Win.Misc.UltraButton();
			pnlAckInvoices = new Panel();
			Panel3 = new Panel();
			Panel5 = new Panel();
			UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			Panel4 = new Panel();
			UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
			pnlAck = new Panel();
			Panel1 = new Panel();
			UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			Panel2 = new Panel();
			Button5 = new Infragistics.Win.Misc.UltraButton();
			UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			Button4 = new Infragistics.Win.Misc.UltraButton();
			pnlPOsAndDetails = new Panel();
			UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			btnInvoiceOld = new Infragistics.Win.Misc.UltraButton();
			btnOpenInvoiceOld = new Infragistics.Win.Misc.UltraButton();
			pnlInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox12).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox15).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox16).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox14).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox13).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).BeginInit();
			pnlAckInvoices.SuspendLayout();
			Panel3.SuspendLayout();
			Panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)UltraGroupBox3).BeginInit();
			Panel4.SuspendLayout();
			pnlAck.SuspendLayout();
			Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)UltraGroupBox2).BeginInit();
			Panel2.SuspendLayout();
			pnlPOsAndDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)UltraGroupBox1).BeginInit();
			SuspendLayout();
			// 
			// pnlInfo
			// 
			pnlInfo.Controls.Add(AxAeEntryBox3);
			pnlInfo.Controls.Add(AxAeEntryBox12);
			pnlInfo.Controls.Add(UltraLabel8);
			pnlInfo.Controls.Add(Button1);
			pnlInfo.Controls.Add(UltraLabel7);
			pnlInfo.Controls.Add(AxAeEntryBox15);
			pnlInfo.Controls.Add(UltraLabel9);
			pnlInfo.Controls.Add(UltraLabel6);
			pnlInfo.Controls.Add(AxAeEntryBox16);
			pnlInfo.Controls.Add(CheckBox1);
			pnlInfo.Controls.Add(UltraLabel5);
			pnlInfo.Controls.Add(AxAeEntryBox14);
			pnlInfo.Controls.Add(AxAeEntryBox7);
			pnlInfo.Controls.Add(UltraLabel4);
			pnlInfo.Controls.Add(AxAeEntryBox13);
			pnlInfo.Controls.Add(AxAeEntryBox4);
			pnlInfo.Controls.Add(UltraLabel1);
			pnlInfo.Controls.Add(UltraLabel3);
			pnlInfo.Controls.Add(AxAeEntryBox6);
			pnlInfo.Controls.Add(UltraLabel2);
			pnlInfo.Dock = DockStyle.Right;
			pnlInfo.Location = new Point(906, 0);
			pnlInfo.Name = "pnlInfo";
			pnlInfo.Size = new Size(293, 271);
			pnlInfo.TabIndex = 323;
			// 
			// AxAeEntryBox3
			// 
			AxAeEntryBox3.AutoSize = false;
			AxAeEntryBox3.Location = new Point(105, 5);
			AxAeEntryBox3.Name = "AxAeEntryBox3";
			AxAeEntryBox3.Size = new Size(183, 20);
			AxAeEntryBox3.TabIndex = 249;
			// 
			// AxAeEntryBox12
			// 
			AxAeEntryBox12.AutoSize = false;
			AxAeEntryBox12.Location = new Point(105, 189);
			AxAeEntryBox12.Name = "AxAeEntryBox12";
			AxAeEntryBox12.Size = new Size(125, 20);
			AxAeEntryBox12.TabIndex = 321;
			// 
			// UltraLabel8
			// 
			UltraLabel8.AutoSize = true;
			UltraLabel8.Location = new Point(11, 170);
			UltraLabel8.Name = "UltraLabel8";
			UltraLabel8.Size = new Size(83, 25);
			UltraLabel8.TabIndex = 266;
			UltraLabel8.Text = "Actual Tax";
			// 
			// Button1
			// 
			Button1.Location = new Point(105, 242);
			Button1.Name = "Button1";
			Button1.Size = new Size(183, 23);
			Button1.TabIndex = 315;
			Button1.Text = "Update Purchase Order";
			Button1.Click += Button1_Click;
			// 
			// UltraLabel7
			// 
			UltraLabel7.AutoSize = true;
			UltraLabel7.Location = new Point(11, 147);
			UltraLabel7.Name = "UltraLabel7";
			UltraLabel7.Size = new Size(95, 25);
			UltraLabel7.TabIndex = 264;
			UltraLabel7.Text = "Actual Total";
			// 
			// AxAeEntryBox15
			// 
			AxAeEntryBox15.AutoSize = false;
			AxAeEntryBox15.Location = new Point(105, 166);
			AxAeEntryBox15.Name = "AxAeEntryBox15";
			AxAeEntryBox15.Size = new Size(125, 20);
			AxAeEntryBox15.TabIndex = 320;
			// 
			// UltraLabel9
			// 
			UltraLabel9.AutoSize = true;
			UltraLabel9.Location = new Point(11, 193);
			UltraLabel9.Name = "UltraLabel9";
			UltraLabel9.Size = new Size(98, 25);
			UltraLabel9.TabIndex = 268;
			UltraLabel9.Text = "Comm. Cost";
			// 
			// UltraLabel6
			// 
			UltraLabel6.AutoSize = true;
			UltraLabel6.Location = new Point(11, 124);
			UltraLabel6.Name = "UltraLabel6";
			UltraLabel6.Size = new Size(110, 25);
			UltraLabel6.TabIndex = 262;
			UltraLabel6.Text = "Estimated Tax";
			// 
			// AxAeEntryBox16
			// 
			AxAeEntryBox16.AutoSize = false;
			AxAeEntryBox16.Location = new Point(105, 143);
			AxAeEntryBox16.Name = "AxAeEntryBox16";
			AxAeEntryBox16.Size = new Size(125, 20);
			AxAeEntryBox16.TabIndex = 319;
			AxAeEntryBox16.Leave += AxAeEntryBox16_Leave;
			// 
			// CheckBox1
			// 
			CheckBox1.AutoSize = true;
			CheckBox1.Location = new Point(105, 215);
			CheckBox1.Name = "CheckBox1";
			CheckBox1.Size = new Size(194, 28);
			CheckBox1.TabIndex = 270;
			CheckBox1.Text = "Apply To Commissions";
			CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
			// 
			// UltraLabel5
			// 
			UltraLabel5.AutoSize = true;
			UltraLabel5.Location = new Point(11, 101);
			UltraLabel5.Name = "UltraLabel5";
			UltraLabel5.Size = new Size(122, 25);
			UltraLabel5.TabIndex = 258;
			UltraLabel5.Text = "Estimated Total";
			// 
			// AxAeEntryBox14
			// 
			AxAeEntryBox14.AutoSize = false;
			AxAeEntryBox14.Location = new Point(105, 120);
			AxAeEntryBox14.Name = "AxAeEntryBox14";
			AxAeEntryBox14.Size = new Size(125, 20);
			AxAeEntryBox14.TabIndex = 318;
			// 
			// AxAeEntryBox7
			// 
			AxAeEntryBox7.AutoSize = false;
			AxAeEntryBox7.Location = new Point(105, 74);
			AxAeEntryBox7.Name = "AxAeEntryBox7";
			AxAeEntryBox7.Size = new Size(183, 20);
			AxAeEntryBox7.TabIndex = 257;
			// 
			// UltraLabel4
			// 
			UltraLabel4.AutoSize = true;
			UltraLabel4.Location = new Point(11, 78);
			UltraLabel4.Name = "UltraLabel4";
			UltraLabel4.Size = new Size(61, 25);
			UltraLabel4.TabIndex = 256;
			UltraLabel4.Text = "Vendor";
			// 
			// AxAeEntryBox13
			// 
			AxAeEntryBox13.AutoSize = false;
			AxAeEntryBox13.Location = new Point(105, 97);
			AxAeEntryBox13.Name = "AxAeEntryBox13";
			AxAeEntryBox13.Size = new Size(125, 20);
			AxAeEntryBox13.TabIndex = 317;
			// 
			// AxAeEntryBox4
			// 
			AxAeEntryBox4.AutoSize = false;
			AxAeEntryBox4.Location = new Point(105, 51);
			AxAeEntryBox4.Name = "AxAeEntryBox4";
			AxAeEntryBox4.Size = new Size(183, 20);
			AxAeEntryBox4.TabIndex = 255;
			// 
			// UltraLabel1
			// 
			UltraLabel1.AutoSize = true;
			UltraLabel1.Location = new Point(11, 9);
			UltraLabel1.Name = "UltraLabel1";
			UltraLabel1.Size = new Size(108, 25);
			UltraLabel1.TabIndex = 250;
			UltraLabel1.Text = "Project Name";
			// 
			// UltraLabel3
			// 
			UltraLabel3.AutoSize = true;
			UltraLabel3.Location = new Point(11, 55);
			UltraLabel3.Name = "UltraLabel3";
			UltraLabel3.Size = new Size(116, 25);
			UltraLabel3.TabIndex = 254;
			UltraLabel3.Text = "Parts Category";
			// 
			// AxAeEntryBox6
			// 
			AxAeEntryBox6.AutoSize = false;
			AxAeEntryBox6.Location = new Point(105, 28);
			AxAeEntryBox6.Name = "AxAeEntryBox6";
			AxAeEntryBox6.Size = new Size(183, 20);
			AxAeEntryBox6.TabIndex = 253;
			// 
			// UltraLabel2
			// 
			UltraLabel2.AutoSize = true;
			UltraLabel2.Location = new Point(11, 32);
			UltraLabel2.Name = "UltraLabel2";
			UltraLabel2.Size = new Size(50, 25);
			UltraLabel2.TabIndex = 252;
			UltraLabel2.Text = "Phase";
			// 
			// Button3
			// 
			Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Appearance1.Image = Resources.Delete_16x16;
			Button3.Appearance = Appearance1;
			Button3.Location = new Point(367, 8);
			Button3.Name = "Button3";
			Button3.ShowFocusRect = false;
			Button3.Size = new Size(105, 22);
			Button3.TabIndex = 314;
			Button3.Text = "Delete Invoice";
			Button3.Click += Button3_Click;
			// 
			// Button2
			// 
			Button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Appearance2.Image = Resources.Add_16x16;
			Button2.Appearance = Appearance2;
			Button2.Location = new Point(475, 8);
			Button2.Name = "Button2";
			Button2.ShowFocusRect = false;
			Button2.Size = new Size(88, 22);
			Button2.TabIndex = 313;
			Button2.Text = "Add Invoice";
			Button2.Click += Button2_Click;
			// 
			// pnlAckInvoices
			// 
			pnlAckInvoices.Controls.Add(Panel3);
			pnlAckInvoices.Controls.Add(UltraSplitter3);
			pnlAckInvoices.Controls.Add(pnlAck);
			pnlAckInvoices.Dock = DockStyle.Fill;
			pnlAckInvoices.Location = new Point(0, 277);
			pnlAckInvoices.Name = "pnlAckInvoices";
			pnlAckInvoices.Size = new Size(1199, 338);
			pnlAckInvoices.TabIndex = 331;
			// 
			// Panel3
			// 
			Panel3.Controls.Add(Panel5);
			Panel3.Controls.Add(Panel4);
			Panel3.Dock = DockStyle.Fill;
			Panel3.Location = new Point(631, 0);
			Panel3.Name = "Panel3";
			Panel3.Size = new Size(568, 338);
			Panel3.TabIndex = 327;
			// 
			// Panel5
			// 
			Panel5.Controls.Add(UltraGroupBox3);
			Panel5.Dock = DockStyle.Fill;
			Panel5.Location = new Point(0, 0);
			Panel5.Name = "Panel5";
			Panel5.Size = new Size(568, 301);
			Panel5.TabIndex = 316;
			// 
			// UltraGroupBox3
			// 
			UltraGroupBox3.Dock = DockStyle.Fill;
			UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			UltraGroupBox3.Location = new Point(0, 0);
			UltraGroupBox3.Name = "UltraGroupBox3";
			UltraGroupBox3.Size = new Size(568, 301);
			UltraGroupBox3.TabIndex = 271;
			UltraGroupBox3.Text = "Vendor Invoices";
			// 
			// Panel4
			// 
			Panel4.Controls.Add(btnOpenInvoiceOld);
			Panel4.Controls.Add(btnInvoiceOld);
			Panel4.Controls.Add(Button2);
			Panel4.Controls.Add(Button3);
			Panel4.Dock = DockStyle.Bottom;
			Panel4.Location = new Point(0, 301);
			Panel4.Name = "Panel4";
			Panel4.Size = new Size(568, 37);
			Panel4.TabIndex = 315;
			// 
			// UltraSplitter3
			// 
			UltraSplitter3.BackColor = SystemColors.Control;
			UltraSplitter3.Location = new Point(625, 0);
			UltraSplitter3.Name = "UltraSplitter3";
			UltraSplitter3.RestoreExtent = 172;
			UltraSplitter3.Size = new Size(6, 338);
			UltraSplitter3.TabIndex = 327;
			UltraSplitter3.SplitterDragCompleted += UltraSplitter3_SplitterDragCompleted;
			// 
			// pnlAck
			// 
			pnlAck.Controls.Add(Panel1);
			pnlAck.Controls.Add(Panel2);
			pnlAck.Dock = DockStyle.Left;
			pnlAck.Location = new Point(0, 0);
			pnlAck.Name = "pnlAck";
			pnlAck.Size = new Size(625, 338);
			pnlAck.TabIndex = 324;
			// 
			// Panel1
			// 
			Panel1.Controls.Add(UltraGroupBox2);
			Panel1.Dock = DockStyle.Fill;
			Panel1.Location = new Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(625, 301);
			Panel1.TabIndex = 317;
			// 
			// UltraGroupBox2
			// 
			UltraGroupBox2.Dock = DockStyle.Fill;
			UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			UltraGroupBox2.Location = new Point(0, 0);
			UltraGroupBox2.Name = "UltraGroupBox2";
			UltraGroupBox2.Size = new Size(625, 301);
			UltraGroupBox2.TabIndex = 69;
			UltraGroupBox2.Text = "Vendor Acknowledgements";
			// 
			// Panel2
			// 
			Panel2.Controls.Add(Button5);
			Panel2.Controls.Add(UltraButton1);
			Panel2.Controls.Add(Button4);
			Panel2.Dock = DockStyle.Bottom;
			Panel2.Location = new Point(0, 301);
			Panel2.Name = "Panel2";
			Panel2.Size = new Size(625, 37);
			Panel2.TabIndex = 318;
			// 
			// Button5
			// 
			Button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Appearance3.Image = Resources.Add_16x16;
			Button5.Appearance = Appearance3;
			Button5.Location = new Point(456, 8);
			Button5.Name = "Button5";
			Button5.ShowFocusRect = false;
			Button5.Size = new Size(160, 22);
			Button5.TabIndex = 311;
			Button5.Text = "Add Acknowledgement";
			Button5.Click += Button5_Click;
			// 
			// UltraButton1
			// 
			UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			UltraButton1.Location = new Point(218, 8);
			UltraButton1.Name = "UltraButton1";
			UltraButton1.ShowFocusRect = false;
			UltraButton1.Size = new Size(65, 22);
			UltraButton1.TabIndex = 316;
			UltraButton1.Text = "Track";
			UltraButton1.Click += UltraButton1_Click;
			// 
			// Button4
			// 
			Button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Appearance4.Image = Resources.Delete_16x16;
			Button4.Appearance = Appearance4;
			Button4.Location = new Point(286, 8);
			Button4.Name = "Button4";
			Button4.ShowFocusRect = false;
			Button4.Size = new Size(167, 22);
			Button4.TabIndex = 312;
			Button4.Text = "Delete Acknowledgement";
			Button4.Click += Button4_Click;
			// 
			// pnlPOsAndDetails
			// 
			pnlPOsAndDetails.Controls.Add(UltraGroupBox1);
			pnlPOsAndDetails.Controls.Add(UltraSplitter2);
			pnlPOsAndDetails.Controls.Add(pnlInfo);
			pnlPOsAndDetails.Dock = DockStyle.Top;
			pnlPOsAndDetails.Location = new Point(0, 0);
			pnlPOsAndDetails.Name = "pnlPOsAndDetails";
			pnlPOsAndDetails.Size = new Size(1199, 271);
			pnlPOsAndDetails.TabIndex = 332;
			// 
			// UltraGroupBox1
			// 
			UltraGroupBox1.Dock = DockStyle.Fill;
			UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			UltraGroupBox1.Location = new Point(0, 0);
			UltraGroupBox1.Name = "UltraGroupBox1";
			UltraGroupBox1.Size = new Size(900, 271);
			UltraGroupBox1.TabIndex = 68;
			UltraGroupBox1.Text = "Purchase Orders";
			// 
			// UltraSplitter2
			// 
			UltraSplitter2.BackColor = SystemColors.Control;
			UltraSplitter2.Dock = DockStyle.Right;
			UltraSplitter2.Location = new Point(900, 0);
			UltraSplitter2.Name = "UltraSplitter2";
			UltraSplitter2.RestoreExtent = 293;
			UltraSplitter2.Size = new Size(6, 271);
			UltraSplitter2.TabIndex = 326;
			// 
			// UltraSplitter1
			// 
			UltraSplitter1.BackColor = SystemColors.Control;
			UltraSplitter1.Dock = DockStyle.Top;
			UltraSplitter1.Location = new Point(0, 271);
			UltraSplitter1.Name = "UltraSplitter1";
			UltraSplitter1.RestoreExtent = 169;
			UltraSplitter1.Size = new Size(1199, 6);
			UltraSplitter1.TabIndex = 333;
			UltraSplitter1.SplitterDragCompleted += UltraSplitter1_SplitterDragCompleted;
			// 
			// btnInvoiceOld
			// 
			btnInvoiceOld.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Appearance5.Image = Resources.Add_16x16;
			btnInvoiceOld.Appearance = Appearance5;
			btnInvoiceOld.Location = new Point(6, 8);
			btnInvoiceOld.Name = "btnInvoiceOld";
			btnInvoiceOld.ShowFocusRect = false;
			btnInvoiceOld.Size = new Size(134, 22);
			btnInvoiceOld.TabIndex = 315;
			btnInvoiceOld.Text = "Add Invoice (Old)";
			btnInvoiceOld.Click += btnInvoiceOld_Click;
			// 
			// btnOpenInvoiceOld
			// 
			btnOpenInvoiceOld.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Appearance6.Image = Resources._1616folderup;
			btnOpenInvoiceOld.Appearance = Appearance6;
			btnOpenInvoiceOld.Location = new Point(146, 8);
			btnOpenInvoiceOld.Name = "btnOpenInvoiceOld";
			btnOpenInvoiceOld.ShowFocusRect = false;
			btnOpenInvoiceOld.Size = new Size(134, 22);
			btnOpenInvoiceOld.TabIndex = 316;
			btnOpenInvoiceOld.Text = "Open Invoice (Old)";
			btnOpenInvoiceOld.Click += btnOpenInvoiceOld_Click;
			// 
			// POShip2
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(pnlAckInvoices);
			Controls.Add(UltraSplitter1);
			Controls.Add(pnlPOsAndDetails);
			Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "POShip2";
			Size = new Size(1199, 615);
			Load += POShip_Load;
			HandleDestroyed += POShip_HandleDestroyed;
			pnlInfo.ResumeLayout(false);
			pnlInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox12).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox15).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox16).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox14).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox13).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).EndInit();
			pnlAckInvoices.ResumeLayout(false);
			Panel3.ResumeLayout(false);
			Panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)UltraGroupBox3).EndInit();
			Panel4.ResumeLayout(false);
			pnlAck.ResumeLayout(false);
			Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)UltraGroupBox2).EndInit();
			Panel2.ResumeLayout(false);
			pnlPOsAndDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)UltraGroupBox1).EndInit();
			ResumeLayout(false);
		}

		internal Panel pnlInfo;
		internal UltraTextEditor AxAeEntryBox3;
		internal UltraCurrencyEditor AxAeEntryBox12;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		internal Infragistics.Win.Misc.UltraButton Button1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal UltraCurrencyEditor AxAeEntryBox15;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		/// <summary>
		/// The "Actual Total" editor. Leaving it recalculates the commission cost through
		/// UpdateCommissionCost.
		/// </summary>
		internal UltraCurrencyEditor AxAeEntryBox16;
		internal UltraCheckEditor CheckBox1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal UltraCurrencyEditor AxAeEntryBox14;
		internal UltraTextEditor AxAeEntryBox7;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal UltraCurrencyEditor AxAeEntryBox13;
		internal UltraTextEditor AxAeEntryBox4;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal UltraTextEditor AxAeEntryBox6;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.Misc.UltraButton Button3;
		internal Infragistics.Win.Misc.UltraButton Button2;
		internal Panel pnlAckInvoices;
		internal UltraSplitter UltraSplitter3;
		internal Panel Panel3;
		internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3;
		internal Panel pnlAck;
		internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2;
		internal Infragistics.Win.Misc.UltraButton Button5;
		internal Infragistics.Win.Misc.UltraButton Button4;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Panel pnlPOsAndDetails;
		internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
		internal UltraSplitter UltraSplitter2;
		internal UltraSplitter UltraSplitter1;
		internal Panel Panel5;
		internal Panel Panel4;
		internal Panel Panel1;
		internal Panel Panel2;
		internal Infragistics.Win.Misc.UltraButton btnInvoiceOld;
		internal Infragistics.Win.Misc.UltraButton btnOpenInvoiceOld;

		/// <summary>
		/// Set once in the constructor and passed unchanged to every invoice window.
		/// </summary>
		private int CorporateDivisionID;

		private GridTemplate POList;

		private UltraGrid _POGrid;

		/// <summary>
		/// The setter moves the three handlers from the old grid to the new one, so swapping grids
		/// never leaves handlers on a discarded grid and never subscribes twice. Synchronized locks
		/// on this instance for each get and set.
		/// </summary>
		internal virtual UltraGrid POGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _POGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_POGrid is not null)
				{
					_POGrid.AfterSelectChange -= POGrid_AfterSelectChange;
					_POGrid.DoubleClickRow -= POGrid_DoubleClickRow;
					_POGrid.MouseUp -= POGrid_MouseUp;
				}

				_POGrid = value;
				if (_POGrid is not null)
				{
					_POGrid.AfterSelectChange += POGrid_AfterSelectChange;
					_POGrid.DoubleClickRow += POGrid_DoubleClickRow;
					_POGrid.MouseUp += POGrid_MouseUp;
				}
			}
		}

		private GridTemplate AckList;

		private UltraGrid _AckGrid;

		/// <summary>
		/// Same handler swap as POGrid, with SelectionDrag added so acknowledgements can be dragged
		/// out.
		/// </summary>
		internal virtual UltraGrid AckGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AckGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AckGrid is not null)
				{
					_AckGrid.AfterSelectChange -= AckGrid_AfterSelectChange;
					_AckGrid.DoubleClickRow -= AckGrid_DoubleClickRow;
					_AckGrid.SelectionDrag -= AckGrid_SelectionDrag;
					_AckGrid.MouseUp -= AckGrid_MouseUp;
				}

				_AckGrid = value;
				if (_AckGrid is not null)
				{
					_AckGrid.AfterSelectChange += AckGrid_AfterSelectChange;
					_AckGrid.DoubleClickRow += AckGrid_DoubleClickRow;
					_AckGrid.SelectionDrag += AckGrid_SelectionDrag;
					_AckGrid.MouseUp += AckGrid_MouseUp;
				}
			}
		}

		private GridTemplate InvList;

		private UltraGrid _InvGrid;

		/// <summary>
		/// The edit-mode handlers attached here are also detached and reattached by ListInvoices
		/// around each rebind.
		/// </summary>
		internal virtual UltraGrid InvGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _InvGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_InvGrid is not null)
				{
					_InvGrid.AfterEnterEditMode -= InvGrid_AfterEnterEditMode;
					_InvGrid.AfterExitEditMode -= InvGrid_AfterExitEditMode;
					_InvGrid.AfterSelectChange -= InvGrid_AfterSelectChange;
					_InvGrid.DoubleClickRow -= InvGrid_DoubleClickRow;
					_InvGrid.MouseUp -= InvGrid_MouseUp;
				}

				_InvGrid = value;
				if (_InvGrid is not null)
				{
					_InvGrid.AfterEnterEditMode += InvGrid_AfterEnterEditMode;
					_InvGrid.AfterExitEditMode += InvGrid_AfterExitEditMode;
					_InvGrid.AfterSelectChange += InvGrid_AfterSelectChange;
					_InvGrid.DoubleClickRow += InvGrid_DoubleClickRow;
					_InvGrid.MouseUp += InvGrid_MouseUp;
				}
			}
		}

		private int _POID;

		/// <summary>
		/// Every assignment, even of the current value, clears the panel and reloads the order from
		/// the database.
		/// </summary>
		public int POID
		{
			get
			{
				return _POID;
			}

			set
			{
				_POID = value;
				ClearPO();
				// With no order (0 or less), acknowledgements cannot be added, whatever the user's
				// rights.
				if (POID > 0)
				{
					Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
				}
				else
				{
					Button5.Enabled = false;
				}

				// The outcome of each right check is kept in Functions.ReturnRights, which the lines
				// below read, so that check has to stay right before them.
				Functions.ReturnRights = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(38);
				AxAeEntryBox15.Enabled = Functions.ReturnRights;
				AxAeEntryBox16.Enabled = Functions.ReturnRights;
				Button2.Enabled = Functions.ReturnRights;
				AckGrid.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
				AxAeEntryBox12.Enabled = Functions.ReturnRights;
				CheckBox1.Enabled = Functions.ReturnRights;
				Button1.Enabled = Functions.ReturnRights;
				// Trace: with right 38 the actual-cost fields, Button1 and Button2 stay enabled
				// and right 87 changes nothing. Without 38 they are disabled, and then right 87
				// decides. Without 87 the panel is cleared and loading stops, so the grids keep
				// the previous order's rows. With 87 only Button1 comes back, and loading goes on
				// with the actual fields left disabled.
				if (Functions.ReturnRights)
				{
					Functions.ReturnRights = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(87);
					if (!Button1.Enabled)
					{
						Button1.Enabled = Functions.ReturnRights;
					}
				}
				else
				{
					Functions.ReturnRights = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(87);
					if (Functions.ReturnRights)
					{
					}
					else
					{
						ClearPO();
						return;
					}

					Functions.ReturnRights = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(87);
					if (Button1.Enabled)
					{
					}
					else
					{
						Button1.Enabled = Functions.ReturnRights;
					}
				}

				// The order is read with a stored procedure call built by appending the id, e.g.
				// POID 15 gives "LoadExistingPO3 15".
				var con = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand();
				cmd.Connection = con;
				con.Open();
				cmd.CommandText = "LoadExistingPO3 " + POID;
				SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
				if (reader.Read())
				{
					AxAeEntryBox3.Text = Strings.RTrim(Conversions.ToString(RuntimeHelpers.GetObjectValue(reader["ProjectName"])));
					AxAeEntryBox7.Text = Strings.RTrim(Conversions.ToString(RuntimeHelpers.GetObjectValue(reader["CompanyName"])));
					// Commissionable maps to 0 unchecked, 1 checked, 2 indeterminate. A change
					// here raises CheckedChanged while the actual total is still 0, so the
					// commission cost loaded below is what stays.
					CheckBox1.CheckState = (CheckState)Conversions.ToInteger(reader["Commissionable"]);

					// Database nulls in the estimate columns show as 0, not as an empty editor.
					if (reader["Total"] is DBNull)
					{
						AxAeEntryBox13.Value = Conversions.ToDecimal(0);
					}
					else
					{
						AxAeEntryBox13.Value = Conversions.ToDecimal(reader["Total"]);
					}

					if (reader["Tax"] is DBNull)
					{
						AxAeEntryBox14.Value = Conversions.ToDecimal(0);
					}
					else
					{
						AxAeEntryBox14.Value = Conversions.ToDecimal(reader["Tax"]);
					}

					// Actual figures are shown only to users whose right 38 enabled these editors.
					// Other users keep the zeros set by ClearPO.
					if (AxAeEntryBox16.Enabled)
					{
						if (reader["ActualTotal"] is DBNull)
						{
							AxAeEntryBox16.Value = Conversions.ToDecimal(0);
						}
						else
						{
							AxAeEntryBox16.Value = Conversions.ToDecimal(reader["ActualTotal"]);
						}

						if (reader["actualTax"] is DBNull)
						{
							AxAeEntryBox15.Value = Conversions.ToDecimal(0);
						}
						else
						{
							AxAeEntryBox15.Value = Conversions.ToDecimal(reader["ActualTax"]);
						}

						// A null commission cost leaves the 0 from ClearPO.
						if (reader["CommissionableCost"] is not DBNull)
						{
							AxAeEntryBox12.Value = Conversions.ToDecimal(reader["CommissionableCost"]);
						}
					}

					// Invoices and acknowledgements load only when the order row exists. A missing
					// row just clears the panel.
					ListInvoices(POID);
					LoadAcknowledgements(POID);
				}
				else
				{
					ClearPO();
				}

				// The reader is closed before the connection, which it holds.
				reader.Close();
				con.Close();
			}
		}

		private int ProjID;

		public int PrID
		{
			get
			{
				return ProjID;
			}

			// Assigning the project id lists that project's orders into POGrid at once. It does
			// not change POID or the panel.
			set
			{
				ProjID = value;
				subs.ListPurchaseOrders(ProjID.ToString(), "ProjectID", POGrid, POList);
			}
		}

		/// <summary>
		/// Refreshes the order list but keeps the user's place. It takes the id from the active
		/// row, else from the first selected row, and selects and activates the matching row after
		/// relisting. If no row matches, nothing is reselected.
		/// </summary>
		public void ReloadPOs()
		{
			int _POID = 0;
			if (POGrid.ActiveRow is not null)
			{
				_POID = Conversions.ToInteger(POGrid.ActiveRow.Cells["POID"].Value);
			}
			else if (POGrid.Selected.Rows.Count > 0)
			{
				_POID = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["POID"].Value);
			}

			subs.ListPurchaseOrders(ProjID.ToString(), "ProjectID", POGrid, POList);
			if (_POID > 0)
			{
				// The loop does not stop at the first match, so if several rows share the id each
				// is selected and the last one stays active.
				foreach (UltraGridRow r in POGrid.Rows)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["POID"].Value, _POID, false)))
					{
						r.Selected = true;
						r.Activate();
					}
				}
			}
		}

		/// <summary>
		/// Reloads the three actual figures from their stored procedure, then recalculates the
		/// project's actual costs on the same connection.
		/// </summary>
		public void UpdateActualTotals()
		{
			var con = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("GetActualPOTotals2 " + POID, con);
			con.Open();
			SqlDataReader rec = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (rec.Read())
			{
				AxAeEntryBox15.Value = Conversions.ToDecimal(rec["ActualTax"]);
				AxAeEntryBox16.Value = Conversions.ToDecimal(rec["ActualTotal"]);
				AxAeEntryBox12.Value = Conversions.ToDecimal(rec["CommissionableCost"]);
			}

			// The reader must be closed before the same connection can run the next command.
			rec.Close();
			cmd.CommandText = "UpdateActualCosts7 " + PrID;
			cmd.ExecuteNonQuery();
			con.Close();
		}

		/// <summary>
		/// Resets only the details panel. The grids and POID are left as they are.
		/// </summary>
		public void ClearPO()
		{
			AxAeEntryBox3.Text = "";
			AxAeEntryBox4.Text = "";
			AxAeEntryBox6.Text = "";
			AxAeEntryBox12.Value = Conversions.ToDecimal(0);
			AxAeEntryBox7.Text = "";
			AxAeEntryBox13.Value = Conversions.ToDecimal(0);
			AxAeEntryBox14.Value = Conversions.ToDecimal(0);
			AxAeEntryBox15.Value = Conversions.ToDecimal(0);
			AxAeEntryBox16.Value = Conversions.ToDecimal(0);
			CheckBox1.Checked = false;
		}

		/// <summary>
		/// Rebinds the invoice grid for an order. The edit-mode handlers are detached first, so
		/// AfterCellUpdate cannot write back while the grid is rebound. For POID 0 or less the grid
		/// keeps its old rows and the handlers stay detached.
		/// </summary>
		public void ListInvoices(int POID)
		{
			InvGrid.AfterEnterEditMode -= InvGrid_AfterEnterEditMode;
			InvGrid.AfterExitEditMode -= InvGrid_AfterExitEditMode;
			if (POID > 0)
			{
				var con = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand();
				var da = new SqlDataAdapter(cmd);
				cmd.Connection = con;
				var dt = new DataTable("Invoices");
				cmd.CommandText = "LoadPOInvoices2 " + POID;
				da.Fill(dt);
				InvGrid.DataSource = dt;
				InvList.GridName = "New PO Invoice Grid";
				// Only the two flag columns are made click-to-edit. Their edits are saved by
				// InvGrid_AfterCellUpdate.
				InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellActivation = Activation.AllowEdit;
				InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellClickAction = CellClickAction.Edit;
				InvGrid.DisplayLayout.Bands[0].Columns["QBInvoice"].CellActivation = Activation.AllowEdit;
				InvGrid.DisplayLayout.Bands[0].Columns["QBInvoice"].CellClickAction = CellClickAction.Edit;
				InvGrid.AfterEnterEditMode += InvGrid_AfterEnterEditMode;
				InvGrid.AfterExitEditMode += InvGrid_AfterExitEditMode;
			}
		}

		/// <summary>
		/// Saves the actual total, actual tax, commission cost and commissionable flag from the
		/// panel to the current order. The flag is written as the CheckState number (0, 1 or 2).
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			if (POID == 0)
			{
				Interaction.MsgBox("No Purchase order selected to update.", MsgBoxStyle.OkOnly);
			}
			else
			{
				var con = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand("", con);
				con.Open();
				cmd.CommandText = "update projectpurchaseorders set ActualTotal = @ActualTotal, ActualTax = @ActualTax, CommissionableCost = @CommissionableCost, Commissionable = @Commissionable where poid = " + POID;
				SqlParameter parm = new SqlParameter("@ActualTotal", AxAeEntryBox16.Value);
				cmd.Parameters.Add(parm);
				parm = new SqlParameter("@ActualTax", AxAeEntryBox15.Value);
				cmd.Parameters.Add(parm);
				parm = new SqlParameter("@CommissionableCost", AxAeEntryBox12.Value);
				cmd.Parameters.Add(parm);
				parm = new SqlParameter("@Commissionable", (short)CheckBox1.CheckState);
				cmd.Parameters.Add(parm);
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
				con.Close();
				// After saving, the panel is cleared and Button1 disabled. The POID setter enables
				// Button1 again when an order is next set.
				ClearPO();
				Button1.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the newer invoice editor after two repository checks: the acknowledgement check
		/// and whether the order has customer orders. Either failing shows a message and stops.
		/// </summary>
		private async void Button2_Click(object sender, EventArgs e)
		{
			if (POID <= 0)
			{
				XtraMessageBox.Show("Please select a purchase order to invoice.");
				return;
			}

			// The data context lives until the method ends, after both awaited checks.
			using var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
			var billRepo = new jalvoTec.Repositories.EMVendorInvoiceRepository(context);
			bool ackTest = await billRepo.GetAcknowledgementCountForVendorBillPOAsync(POID);
			if (!ackTest)
			{
				XtraMessageBox.Show("The Vendor Vendor for this Purchase Order is configured to send acknowledgments.\n\nAn acknowledgement must exist before an invoice can be created.");
				return;
			}

			bool POHasOrder = await billRepo.POForInvoiceHasOrdersAsync(POID);
			if (!POHasOrder)
			{
				XtraMessageBox.Show("This purchase order does not have a valid customer order attached.\nYou may not add vendor invoices to purchase orders without a valid order.\nPlease correct this before attempting to add vendor invoices", "Invalid Customer Order", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			var poInv = new mirevik.Project.Modules.Acks___Costing.VendorInvoice(POID, CorporateDivisionID, 0);
			subs.AddDXToolWindow(poInv, $"Add Vendor Invoice for Project: {ProjID}", null);
		}

		/// <summary>
		/// Opens the older invoice editor. An acknowledgement is required only when the order's
		/// vendor is set to send them, and the order must link to at least one customer order
		/// entry.
		/// </summary>
		private void btnInvoiceOld_Click(object sender, EventArgs e)
		{
			if (POID <= 0)
			{
				Interaction.MsgBox("No purchase order selected to add an invoice.", MsgBoxStyle.OkOnly);
				return;
			}

			var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
			var billRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
			var POVendorRepo = new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(context);
			jalvoTec.BusinessObjects.EMCompany vendor = POVendorRepo.GetVendorforPurchaseOrder(POID);
			var ackRepo = new jalvoTec.Repositories.EMVendorAcknowledgementRepository(context);
			if (vendor.SendsAcknowledgements)
			{
				int ackCount = ackRepo.GetAcknowledgementCountForPO(POID);
				if (ackCount == 0)
				{
					Interaction.MsgBox("Vendor " + vendor.Name + " is configured to send acknowledgments.  An acknowledgement must exist before an invoice can be created.", MsgBoxStyle.OkOnly);
					return;
				}
			}

			var con = new SqlConnection(Functions.ADONet);
			var rec = new SqlCommand("", con);
			con.Open();
			// Counts customer order entries for the order's ProjectOrderID. A count of 0 blocks
			// the invoice.
			rec.CommandText = "Select Count(ProjectOrderID) from ProjectOrderEntry where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = " + POID + ")";
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rec.ExecuteScalar(), 0, false)))
			{
				Interaction.MsgBox("This purchase order does not have a valid customer order attached. You may not add vendor invoices to purchase orders without a valid order. Please correct this before attempting to add vendor invoices", MsgBoxStyle.Critical, "Function Aborted");
				con.Close();
			}
			else
			{
				con.Close();

				var POInv = new POInvoice(CorporateDivisionID, 0, POID, ProjID);
				// Gives the invoice window a reference back to this panel.
				POInv.frmPOShipTo = this;
				POInv.StartMe();
				POInv.Dock = DockStyle.Fill;
				POInv.chkQB.Checked = Functions.UseQuickBooks;
				subs.AddV7ToolWindow(POInv, "Add / Edit Vendor Invoice Payables", null);
			}
		}

		/// <summary>
		/// Deletes the selected invoice. It needs a bound grid, a selected data row, and Button2
		/// enabled, which depends on rights and on the order not being revised.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			if (InvGrid.DataSource is not null && InvGrid.Selected.Rows.Count > 0)
			{
				if (InvGrid.Selected.Rows[0].IsDataRow && Button2.Enabled)
				{
					// A TxnID means the invoice was already sent to the accounting system. Users
					// with the bookkeeping right get a warning and may go on; others are stopped.
					if (InvGrid.ActiveRow.Cells["TxnID"].Value != DBNull.Value)
					{
						if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
						{
							XtraMessageBox.Show("This Vendor Invoice has already been sent to QuickBooks. Deleting it can cause serious damage to this project. If you have any questions, please call e-manage Support for Guidance.");
						}
						else
						{
							XtraMessageBox.Show("You do not have the appropriate rights to delete vendor invoices after sending to QuickBooks. Please see your administrator", "Cannot Delete Vendor Invoice");
							return;
						}
					}

					DialogResult rtn = XtraMessageBox.Show("Are you sure you want to delete this PO Invoice?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					switch (rtn)
					{
						case DialogResult.Yes:
						{
							object itemID = InvGrid.ActiveRow.Cells["POInvoiceID"].Value;
							var con = new SqlConnection(Functions.ADONet);
							var cmd = new SqlCommand();
							cmd.Connection = con;
							con.Open();
							// One parameter serves all three statements. They run child-first:
							// acknowledgements are unlinked, then items deleted, then the invoice
							// itself.
							cmd.Parameters.AddWithValue("@POInvoiceID", itemID);
							cmd.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = Null where POInvoiceID = @POInvoiceID";
							cmd.ExecuteNonQuery();
							cmd.CommandText = "Delete from POInvoiceItems where POInvoiceID = @POInvoiceID";
							cmd.ExecuteNonQuery();
							cmd.CommandText = "DeletePOInvoice @POInvoiceID";
							cmd.ExecuteNonQuery();
							cmd.Parameters.Clear();
							ListInvoices(POID);
							// CheckActuals picks how the order's actual is recalculated: 0 and 1
							// each run their own procedure, and any other value skips that step.
							short Action = Conversions.ToShort(subs.CheckActuals());
							switch (Action)
							{
								case 0:
								{
									cmd.CommandText = "UpdatePOActual4 " + POID;
									cmd.ExecuteNonQuery();
									break;
								}

								case 1:
								{
									cmd.CommandText = "UpdatePOActual3 " + POID;
									cmd.ExecuteNonQuery();
									break;
								}
							}

							cmd.CommandText = "UpdateActualCosts7 " + ProjID;
							cmd.ExecuteNonQuery();
							con.Close();
							// Runs after the connection is closed, because UpdateActualTotals
							// opens its own connection.
							UpdateActualTotals();
							subs.OnPOInvoiceListChanged();
							Button3.Enabled = false;
							break;
						}
					}
				}
			}
		}

		~POShip2()
		{
		}

		private void AxAeEntryBox16_Leave(object sender, EventArgs e)
		{
			UpdateCommissionCost();
		}

		/// <summary>
		/// Only when CheckActuals returns 1, and both actual total and actual tax are numeric, is
		/// the actual total copied into the commission cost. E.g. total 1200 with tax 96 gives
		/// 1200. The tax is tested, not added.
		/// </summary>
		public void UpdateCommissionCost()
		{
			short Action = Conversions.ToShort(subs.CheckActuals());
			switch (Action)
			{
				case 1:
				{
					if (!(Information.IsNumeric(AxAeEntryBox16.Value) & Information.IsNumeric(AxAeEntryBox15.Value)))
						return;
					AxAeEntryBox12.Value = AxAeEntryBox16.Value;
					break;
				}
			}
		}

		/// <summary>
		/// Opens a new-acknowledgement window, but only for an order linked to a customer order
		/// entry, using the same count check as the older invoice path.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			if (POID > 0)
			{
				var con = new SqlConnection(Functions.ADONet);
				var rec = new SqlCommand("", con);
				con.Open();
				rec.CommandText = "Select Count(ProjectOrderID) from ProjectOrderEntry where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = " + POID + ")";
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rec.ExecuteScalar(), 0, false)))
				{
					Interaction.MsgBox("This purchase order does not have a valid customer order attached. You may not add vendor acknowledgments to purchase orders without a valid order. Please correct this before attempting to add vendor acknowledgments", MsgBoxStyle.Critical, "Function Aborted");
					con.Close();
				}
				else
				{
					con.Close();

					var ackEntry = new VendorAcknowledgement(POID, false) { Text = "Add Vendor Acknowledgement" };
					// Both handlers read POID when Saved fires, not when they are added. If
					// another order was picked meanwhile, that order's acknowledgements load.
					ackEntry.Saved += (_, _) => ReloadPOs();
					ackEntry.Saved += (_, _) =>	LoadAcknowledgements(POID);
					ackEntry.Show();
				}
			}
			else
			{
				Interaction.MsgBox("No purchase order selected to add an acknowledgement.", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Binds the acknowledgement grid to every acknowledgement of the given order, sorted by
		/// ship date. Each row also carries its acknowledged cost, received quantity, expected
		/// completion and invoice number. It then refreshes any open "Product Receiving" view.
		/// </summary>
		public void LoadAcknowledgements(int ackPOID)
		{
			// AcknowledgedCost and ReceivedQty are wrapped in ISNULL, so they are 0, never null,
			// when nothing is recorded. Button4_Click relies on this.
			AckGrid.DataSource = subs.CreateDataTable($@"
				SELECT
					PPOA.ProjectPOAcknowledgementID,
					PPOA.POID,
					PPOA.AcknowledgementNumber,
					PPOA.AckShipDate,
					PPOA.AckNote,
					PPOA.DeliveryGroup,
					PPOA.TrackingNumber,
					PPOA.Shipped,
					U.FullName,
					PPOA.CreateDate,
					PPOA.ShipDate,
					PPOA.ShipmentType,
					PPOA.ShippedBy,
					PPOA.ReceivedDate,
					PPOA.ReceivedBy,
					PPOA.TrackOnReceiving,
					ISNULL((SELECT SUM(ISNULL(AcknowledgedExtPrice, 0)) AS Expr1 FROM dbo.ProjectPOItemsAckQty WHERE(ProjectPOAcknowledgementID = PPOA.ProjectPOAcknowledgementID)), 0) AS AcknowledgedCost,
					PPOA.POInvoiceID,
					RTRIM(POI.InvoiceNumber) AS AppliedTo,
					ISNULL( (SELECT SUM(ReceivedQty) AS Expr1 FROM dbo.ProjectPurchaseOrderItemsAckQtyReceived WHERE(ProjectPOAcknowledgementID = PPOA.ProjectPOAcknowledgementID)), 0) AS ReceivedQty,
					( SELECT ExpectedComplete AS Expr1 FROM ProjectOrderEntry WHERE(ProjectOrderID IN(SELECT ProjectOrderID FROM ProjectPurchaseOrders WHERE POID = PPOA.POID))) AS OrderExpectedComplete,
					PPOA.PlannedDeliveryDate
				FROM
					dbo.ProjectPurchaseOrderAcknowledgements PPOA
					LEFT OUTER JOIN Users U ON PPOA.UserID = U.UserID
					LEFT OUTER JOIN POInvoices POI ON PPOA.POInvoiceID = POI.POInvoiceID
				WHERE PPOA.POID = {ackPOID}
				ORDER BY AckShipDate
			");
			AckList.GridName = "New PO Acks";
			// The control must be hosted on a ProjectMainForm when this runs, or the cast fails.
			// Both docked and floating documents are searched.
			foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument d in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
			{
				if (d.Caption == "Product Receiving")
				{
					((Receiving)d.Control).ListReceiving();
				}
			}

			foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument d in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
			{
				if (d.Caption == "Product Receiving")
				{
					((Receiving)d.Control).ListReceiving();
				}
			}
		}

		private void AcknowledgementUpdated(int ackID, int poID)
		{
			// A form for another order leaves this panel's grid as it is.
			if (poID == POID)
				LoadAcknowledgements(poID);
		}

		/// <summary>
		/// Deletes each selected acknowledgement that has nothing received, asking for confirmation
		/// once per row. Rows with received quantity are refused with a message.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			if (AckGrid.DataSource is not null && AckGrid.Selected.Rows.Count > 0)
			{
				var con = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand("", con);
				con.Open();
				var deleted = new System.Collections.Generic.List<UltraGridRow>();
				foreach (UltraGridRow r in AckGrid.Selected.Rows)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["ReceivedQty"].Value, 0, false)))
					{
						if (Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
						{
							object ackID = r.Cells["ProjectPOAcknowledgementID"].Value;
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@AckID", ackID);
							// Runs as one batch, from the deepest rows upward: invoice items are
							// unlinked, then carton links, parts, quantities and finally the
							// acknowledgement are deleted.
							cmd.CommandText = @"
								UPDATE POInvoiceItems set POAckItemID = NULL WHERE POackitemid IN (SELECT POAckItemID FROM ProjectPOItemsAckQty WHERE ProjectPOAcknowledgementID = @AckID);
								DELETE FROM AckQtyParts_ZalvovexCartons WHERE AckPartID IN (SELECT AckPartID FROM ProjectPOItemsAckQtyParts WHERE POAckItemID IN (SELECT POAckItemID FROM ProjectPOItemsAckQty WHERE ProjectPOAcknowledgementID = @AckID));
								--DELETE FROM ZalvovexCartons WHERE NOT EXISTS (SELECT * FROM AckQtyParts_ZalvovexCartons WHERE AckQtyParts_ZalvovexCartons.ZalvovexCartonID = ZalvovexCartons.ZalvovexCartonID);
								DELETE FROM ProjectPOItemsAckQtyParts WHERE POAckItemID IN (SELECT POAckItemID FROM ProjectPOItemsAckQty WHERE ProjectPOAcknowledgementID = @AckID);
								DELETE FROM ProjectPOItemsAckQty WHERE ProjectPOAcknowledgementID = @AckID;
								DELETE FROM ProjectPurchaseOrderAcknowledgements WHERE ProjectPOAcknowledgementID = @AckID;
							";
							cmd.ExecuteNonQuery();
							// Rows are collected and removed from the grid after the loop, since
							// removing them while looping over Selected.Rows would change that
							// collection.
							deleted.Add(r);
						}
					}
					else
					{
						Interaction.MsgBox("Acknowledgment Number " + r.Cells["AcknowledgementNumber"].Value + " has items that have already been received and cannot be deleted unless the received items are deleted", MsgBoxStyle.Exclamation, "Unable to Delete Acknowledgment");
					}
				}

				con.Close();
				// Only the rows deleted above leave the grid. GridTemplate turns off the grid's own prompt.
				foreach (UltraGridRow r in deleted)
					r.Delete();
			}
		}

		/// <summary>
		/// Undoes the subscription made in the constructor.
		/// </summary>
		private void POShip_HandleDestroyed(object sender, EventArgs e)
		{
			frmAcknowledgement.AcknowledgementUpdated -= AcknowledgementUpdated;
		}

		/// <summary>
		/// Picking an order sets POID, which reloads everything. A revised order, one whose trimmed
		/// RevisedPONumber is not blank, cannot get new invoices or acknowledgements.
		/// </summary>
		private void POGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (POGrid.Rows.Count > 0)
			{
				if (POGrid.ActiveRow is not null)
				{
					POID = Conversions.ToInteger(POGrid.ActiveRow.Cells["POID"].Value);
					if (POGrid.ActiveRow.Cells["RevisedPONumber"].Value != DBNull.Value && Operators.CompareString(Strings.RTrim(Conversions.ToString(POGrid.ActiveRow.Cells["RevisedPONumber"].Value)), "", false) > 0)
					{
						Button2.Enabled = false;
						Button5.Enabled = false;
					}
					else
					{
						// Both buttons follow the acknowledgement right here, replacing the
						// Button2 state the POID setter took from right 38.
						Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
						Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
					}
				}
			}
		}

		private void AckGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (AckGrid.ActiveRow is not null)
			{
				// Deleting acknowledgements is allowed exactly when adding them is.
				Button4.Enabled = Button5.Enabled;
			}
			else
			{
				Button4.Enabled = false;
			}
		}

		/// <summary>
		/// Opens a carrier tracking page for the active acknowledgement when its tracking number is
		/// longer than two characters. A number starting "1Z", in any case, picks one carrier; any
		/// other picks the second.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (AckGrid.ActiveRow is not null)
			{
				if (Strings.Len(AckGrid.ActiveRow.Cells["TrackingNumber"].Value) > 2)
				{
					if (Strings.UCase(Strings.Left(Conversions.ToString(AckGrid.ActiveRow.Cells["TrackingNumber"].Value), 2)) == "1Z")
					{
						subs.CreateALink("http", Conversions.ToString("http://wwwapps.ups.com/WebTracking/processInputRequest?sort_by=status&tracknums_displayed=1&TypeOfInquiryNumber=T&loc=en_US&InquiryNumber1=" + AckGrid.ActiveRow.Cells["TrackingNumber"].Value + "&track.x=0&track.y=0"), "upst");
					}
					else
					{
						subs.CreateALink("http", Conversions.ToString("http://www.fedex.com/Tracking?ascend_header=1&clienttype=dotcom&cntry_code=us&language=english&tracknumbers=" + AckGrid.ActiveRow.Cells["TrackingNumber"].Value), "fedt");
					}
				}
			}
		}

		/// <summary>
		/// Opens the acknowledgement editor in edit mode for the single selected row, but only
		/// while an order is loaded. It refreshes the same way as adding.
		/// </summary>
		private void AckGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (AckGrid.Selected.Rows.Count == 1 && POID > 0)
			{
				var ackEntry = new VendorAcknowledgement((int)AckGrid.ActiveRow.Cells["ProjectPOAcknowledgementID"].Value, true) { Text = "Edit Vendor Acknowledgement" };
				ackEntry.Saved += (_, _) => ReloadPOs();
				ackEntry.Saved += (_, _) =>	LoadAcknowledgements(POID);
				ackEntry.Show();
			}
		}

		private void AckGrid_SelectionDrag(object sender, CancelEventArgs e)
		{
			// The drag payload is the acknowledgement id with "ack" appended, e.g. 42 becomes
			// "42ack", so a drop target can tell what was dragged.
			AckGrid.DoDragDrop(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(AckGrid.ActiveRow.Cells["ProjectPOAcknowledgementID"].Value, "ack")), DragDropEffects.Copy);
		}

		/// <summary>
		/// Writes an edited invoice flag straight to POInvoices, keyed by the row's POInvoiceID.
		/// Null values and other columns are ignored.
		/// </summary>
		private void InvGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Value != DBNull.Value)
			{
				switch (e.Cell.Column.Key ?? "")
				{
					case "QBInvoice":
					{
						var cmd = new SqlCommand();
						cmd.CommandText = "Update POInvoices set QBinvoice = @Value where POInvoiceID = @POInvoiceID";
						cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
						cmd.Parameters.AddWithValue("@POInvoiceID", e.Cell.Row.Cells["POInvoiceID"].Value);
						subs.PerformUpdateQry(cmd);
						break;
					}

					case "SendToAccounting":
					{
						var cmd = new SqlCommand();
						cmd.CommandText = "Update POInvoices set SendToAccounting = @Value where POInvoiceID = @POInvoiceID";
						cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
						cmd.Parameters.AddWithValue("@POInvoiceID", e.Cell.Row.Cells["POInvoiceID"].Value);
						subs.PerformUpdateQry(cmd);
						break;
					}
				}
			}
		}

		/// <summary>
		/// AfterCellUpdate is attached only while a cell is being edited. Updates made by rebinding
		/// or by code outside edit mode are never written back.
		/// </summary>
		private void InvGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			InvGrid.AfterCellUpdate += InvGrid_AfterCellUpdate;
		}

		private void InvGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			InvGrid.AfterCellUpdate -= InvGrid_AfterCellUpdate;
		}

		private void InvGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (InvGrid.ActiveRow is not null)
			{
				// Deleting invoices is allowed exactly when adding them is.
				Button3.Enabled = Button2.Enabled;
			}
			else
			{
				Button3.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the newer invoice editor for the row, under the same Button2 gate as deletion.
		/// </summary>
		private void InvGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (InvGrid.ActiveRow is not null && InvGrid.ActiveRow.IsDataRow && Button2.Enabled)
			{
				int invID = Convert.ToInt32(InvGrid.Selected.Rows[0].Cells["POInvoiceID"].Value);
				var invEntry = new VendorInvoice(POID, CorporateDivisionID, invID);
				subs.AddDXToolWindow(invEntry, $"Edit Vendor Invoice for Project: {ProjID}", null);
			}
		}

		/// <summary>
		/// Opens the older editor on the selected invoice. Unlike the add path, the window is added
		/// before StartMe and LoadExisting run.
		/// </summary>
		private void btnOpenInvoiceOld_Click(object sender, EventArgs e)
		{
			if (InvGrid.ActiveRow is not null && InvGrid.ActiveRow.IsDataRow && Button2.Enabled)
			{
				var POInv = new POInvoice(CorporateDivisionID, Conversions.ToInteger(InvGrid.Selected.Rows[0].Cells["POInvoiceID"].Value), POID, ProjID);
				subs.AddV7ToolWindow(POInv, "Add / Edit Purchase Order Payable", null);
				POInv.frmPOShipTo = this;
				POInv.Dock = DockStyle.Fill;
				POInv.StartMe();
				POInv.LoadExisting();
			}
			else
			{
				XtraMessageBox.Show("Please ensure you have selected an invoice in the grid to open.");
			}
		}

		/// <summary>
		/// Unchecking zeroes the commission cost. Checking copies in the actual total only if the
		/// cost is 0, so actual 1500 with cost 0 gives 1500, while a cost of 800 stays 800.
		/// </summary>
		private void CheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBox1.CheckState == CheckState.Unchecked)
			{
				AxAeEntryBox12.Value = Conversions.ToDecimal(0);
			}
			else if (AxAeEntryBox12.Value == 0)
			{
				AxAeEntryBox12.Value = AxAeEntryBox16.Value;
			}
		}

		private void POShip_Load(object sender, EventArgs e)
		{
		}

		private void UltraSplitter3_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
		{
		}

		private void UltraSplitter1_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Reloads the acknowledgements and invoices of the clicked order without changing POID or
		/// the details panel.
		/// </summary>
		private void POGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row.IsDataRow)
			{
				LoadAcknowledgements(Conversions.ToInteger(e.Row.Cells["POID"].Value));
				ListInvoices(Conversions.ToInteger(e.Row.Cells["POID"].Value));
			}
		}

		private void POGrid_MouseUp(object sender, MouseEventArgs e)
		{
			// The template's current row decides POID on every mouse release, so a click reloads
			// the order even when the selection did not change.
			if (POList.currentRow is not null)
			{
				POID = Conversions.ToInteger(POList.currentRow.Cells["POID"].Value);
			}
		}

		private void AckGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (AckList.currentRow is not null)
			{
				// Selects the row under the template's cursor, so delete and drag act on the row
				// the user clicked.
				AckList.currentRow.Selected = true;
			}
		}

		private void InvGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (InvList.currentRow is not null)
			{
				// Selects the clicked invoice, because delete and open read Selected.Rows.
				InvList.currentRow.Selected = true;
			}
		}
	}
}
