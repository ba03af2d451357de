using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlInstallationProduct : DevExpress.XtraEditors.XtraUserControl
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		public event InstallerAddedHandler InstallersAdded;
		public delegate void InstallerAddedHandler(int projectInstallationID);

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mirevik.ctlInstallationProduct));
			this.layoutControlInstallProduct = new DevExpress.XtraLayout.LayoutControl();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
			this.teStartTime = new DevExpress.XtraEditors.TimeEdit();
			this.cboTravelPay = new DevExpress.XtraEditors.LookUpEdit();
			this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
			this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
			this.cboDTPay = new DevExpress.XtraEditors.LookUpEdit();
			this.cboOTPay = new DevExpress.XtraEditors.LookUpEdit();
			this.cboPay = new DevExpress.XtraEditors.LookUpEdit();
			this.cboInstalling = new DevExpress.XtraEditors.LookUpEdit();
			this.txtTravelTime = new DevExpress.XtraEditors.SpinEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemInstalling = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemPaySchedule = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemOT = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemDT = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemTravelTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemTravelPay = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemStartTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemEndTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)this.layoutControlInstallProduct).BeginInit();
			this.layoutControlInstallProduct.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.teEndTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.teStartTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboTravelPay.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboDTPay.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboOTPay.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboPay.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboInstalling.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTravelTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemInstalling).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemPaySchedule).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemOT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemDT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemStartDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemEndDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemTravelTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemTravelPay).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemStartTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemEndTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlInstallProduct
			// 
			this.layoutControlInstallProduct.Controls.Add(this.btnAdd);
			this.layoutControlInstallProduct.Controls.Add(this.teEndTime);
			this.layoutControlInstallProduct.Controls.Add(this.teStartTime);
			this.layoutControlInstallProduct.Controls.Add(this.cboTravelPay);
			this.layoutControlInstallProduct.Controls.Add(this.dtEndDate);
			this.layoutControlInstallProduct.Controls.Add(this.dtStartDate);
			this.layoutControlInstallProduct.Controls.Add(this.cboDTPay);
			this.layoutControlInstallProduct.Controls.Add(this.cboOTPay);
			this.layoutControlInstallProduct.Controls.Add(this.cboPay);
			this.layoutControlInstallProduct.Controls.Add(this.cboInstalling);
			this.layoutControlInstallProduct.Controls.Add(this.txtTravelTime);
			this.layoutControlInstallProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlInstallProduct.Location = new System.Drawing.Point(0, 0);
			this.layoutControlInstallProduct.Name = "layoutControlInstallProduct";
			this.layoutControlInstallProduct.Root = this.Root;
			this.layoutControlInstallProduct.Size = new System.Drawing.Size(531, 400);
			this.layoutControlInstallProduct.TabIndex = 1141;
			this.layoutControlInstallProduct.Text = "layoutControl1";
			// 
			// btnAdd
			// 
			this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
			this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.btnAdd.Location = new System.Drawing.Point(233, 361);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(291, 32);
			this.btnAdd.StyleController = this.layoutControlInstallProduct;
			this.btnAdd.TabIndex = 14;
			this.btnAdd.Text = "Add Installers / Vendors";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// teEndTime
			// 
			this.teEndTime.EditValue = new DateTime(2025, 3, 9, 0, 0, 0, 0);
			this.teEndTime.Location = new System.Drawing.Point(371, 197);
			this.teEndTime.Name = "teEndTime";
			this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.teEndTime.Size = new System.Drawing.Size(153, 32);
			this.teEndTime.StyleController = this.layoutControlInstallProduct;
			this.teEndTime.TabIndex = 13;
			// 
			// teStartTime
			// 
			this.teStartTime.EditValue = new DateTime(2025, 3, 9, 0, 0, 0, 0);
			this.teStartTime.Location = new System.Drawing.Point(371, 159);
			this.teStartTime.Name = "teStartTime";
			this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.teStartTime.Size = new System.Drawing.Size(153, 32);
			this.teStartTime.StyleController = this.layoutControlInstallProduct;
			this.teStartTime.TabIndex = 12;
			// 
			// cboTravelPay
			// 
			this.cboTravelPay.Location = new System.Drawing.Point(167, 273);
			this.cboTravelPay.Name = "cboTravelPay";
			this.cboTravelPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTravelPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboTravelPay.Properties.NullText = "";
			this.cboTravelPay.Size = new System.Drawing.Size(357, 32);
			this.cboTravelPay.StyleController = this.layoutControlInstallProduct;
			this.cboTravelPay.TabIndex = 11;
			// 
			// dtEndDate
			// 
			this.dtEndDate.EditValue = null;
			this.dtEndDate.Location = new System.Drawing.Point(167, 197);
			this.dtEndDate.Name = "dtEndDate";
			this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtEndDate.Size = new System.Drawing.Size(198, 32);
			this.dtEndDate.StyleController = this.layoutControlInstallProduct;
			this.dtEndDate.TabIndex = 9;
			// 
			// dtStartDate
			// 
			this.dtStartDate.EditValue = null;
			this.dtStartDate.Location = new System.Drawing.Point(167, 159);
			this.dtStartDate.Name = "dtStartDate";
			this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtStartDate.Size = new System.Drawing.Size(198, 32);
			this.dtStartDate.StyleController = this.layoutControlInstallProduct;
			this.dtStartDate.TabIndex = 8;
			// 
			// cboDTPay
			// 
			this.cboDTPay.Location = new System.Drawing.Point(167, 121);
			this.cboDTPay.Name = "cboDTPay";
			this.cboDTPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboDTPay.Properties.NullText = "";
			this.cboDTPay.Size = new System.Drawing.Size(357, 32);
			this.cboDTPay.StyleController = this.layoutControlInstallProduct;
			this.cboDTPay.TabIndex = 7;
			// 
			// cboOTPay
			// 
			this.cboOTPay.Location = new System.Drawing.Point(167, 83);
			this.cboOTPay.Name = "cboOTPay";
			this.cboOTPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboOTPay.Properties.NullText = "";
			this.cboOTPay.Size = new System.Drawing.Size(357, 32);
			this.cboOTPay.StyleController = this.layoutControlInstallProduct;
			this.cboOTPay.TabIndex = 6;
			// 
			// cboPay
			// 
			this.cboPay.Location = new System.Drawing.Point(167, 45);
			this.cboPay.Name = "cboPay";
			this.cboPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPay.Properties.NullText = "";
			this.cboPay.Size = new System.Drawing.Size(357, 32);
			this.cboPay.StyleController = this.layoutControlInstallProduct;
			this.cboPay.TabIndex = 5;
            this.cboPay.EditValueChanged += new System.EventHandler(this.cboPay_EditValueChanged);
            // 
            // cboInstalling
            // 
            this.cboInstalling.Location = new System.Drawing.Point(167, 7);
			this.cboInstalling.Name = "cboInstalling";
			this.cboInstalling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboInstalling.Properties.NullText = "";
			this.cboInstalling.Size = new System.Drawing.Size(357, 32);
			this.cboInstalling.StyleController = this.layoutControlInstallProduct;
			this.cboInstalling.TabIndex = 4;
			// 
			// txtTravelTime
			// 
			this.txtTravelTime.EditValue = new decimal(new int[] {0, 0, 0, 0});
			this.txtTravelTime.Location = new System.Drawing.Point(167, 235);
			this.txtTravelTime.Name = "txtTravelTime";
			this.txtTravelTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTravelTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.txtTravelTime.Properties.Increment = new decimal(new int[] {1, 0, 0, 65536});
			this.txtTravelTime.Size = new System.Drawing.Size(357, 32);
			this.txtTravelTime.StyleController = this.layoutControlInstallProduct;
			this.txtTravelTime.TabIndex = 10;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemInstalling, this.layoutItemPaySchedule, this.layoutItemOT, this.layoutItemDT, this.layoutItemStartDate, this.layoutItemEndDate, this.layoutItemTravelTime, this.layoutItemTravelPay, this.layoutItemStartTime, this.layoutItemEndTime, this.layoutItemAdd, this.emptySpaceItem2, this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.Root.Size = new System.Drawing.Size(531, 400);
			this.Root.TextVisible = false;
			// 
			// layoutItemInstalling
			// 
			this.layoutItemInstalling.Control = this.cboInstalling;
			this.layoutItemInstalling.Location = new System.Drawing.Point(0, 0);
			this.layoutItemInstalling.Name = "layoutItemInstalling";
			this.layoutItemInstalling.Size = new System.Drawing.Size(523, 38);
			this.layoutItemInstalling.Text = "Installing";
			this.layoutItemInstalling.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemPaySchedule
			// 
			this.layoutItemPaySchedule.Control = this.cboPay;
			this.layoutItemPaySchedule.Location = new System.Drawing.Point(0, 38);
			this.layoutItemPaySchedule.Name = "layoutItemPaySchedule";
			this.layoutItemPaySchedule.Size = new System.Drawing.Size(523, 38);
			this.layoutItemPaySchedule.Text = "Pay Schedule";
			this.layoutItemPaySchedule.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemOT
			// 
			this.layoutItemOT.Control = this.cboOTPay;
			this.layoutItemOT.Location = new System.Drawing.Point(0, 76);
			this.layoutItemOT.Name = "layoutItemOT";
			this.layoutItemOT.Size = new System.Drawing.Size(523, 38);
			this.layoutItemOT.Text = "OT Pay Schedule";
			this.layoutItemOT.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemDT
			// 
			this.layoutItemDT.Control = this.cboDTPay;
			this.layoutItemDT.Location = new System.Drawing.Point(0, 114);
			this.layoutItemDT.Name = "layoutItemDT";
			this.layoutItemDT.Size = new System.Drawing.Size(523, 38);
			this.layoutItemDT.Text = "DT Pay Schedule";
			this.layoutItemDT.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemStartDate
			// 
			this.layoutItemStartDate.Control = this.dtStartDate;
			this.layoutItemStartDate.Location = new System.Drawing.Point(0, 152);
			this.layoutItemStartDate.Name = "layoutItemStartDate";
			this.layoutItemStartDate.Size = new System.Drawing.Size(364, 38);
			this.layoutItemStartDate.Text = "Start";
			this.layoutItemStartDate.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemEndDate
			// 
			this.layoutItemEndDate.Control = this.dtEndDate;
			this.layoutItemEndDate.Location = new System.Drawing.Point(0, 190);
			this.layoutItemEndDate.Name = "layoutItemEndDate";
			this.layoutItemEndDate.Size = new System.Drawing.Size(364, 38);
			this.layoutItemEndDate.Text = "End";
			this.layoutItemEndDate.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemTravelTime
			// 
			this.layoutItemTravelTime.Control = this.txtTravelTime;
			this.layoutItemTravelTime.Location = new System.Drawing.Point(0, 228);
			this.layoutItemTravelTime.Name = "layoutItemTravelTime";
			this.layoutItemTravelTime.Size = new System.Drawing.Size(523, 38);
			this.layoutItemTravelTime.Text = "Travel Time";
			this.layoutItemTravelTime.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemTravelPay
			// 
			this.layoutItemTravelPay.Control = this.cboTravelPay;
			this.layoutItemTravelPay.Location = new System.Drawing.Point(0, 266);
			this.layoutItemTravelPay.Name = "layoutItemTravelPay";
			this.layoutItemTravelPay.Size = new System.Drawing.Size(523, 38);
			this.layoutItemTravelPay.Text = "Travel Pay Schedule";
			this.layoutItemTravelPay.TextSize = new System.Drawing.Size(142, 19);
			// 
			// layoutItemStartTime
			// 
			this.layoutItemStartTime.Control = this.teStartTime;
			this.layoutItemStartTime.Location = new System.Drawing.Point(364, 152);
			this.layoutItemStartTime.Name = "layoutItemStartTime";
			this.layoutItemStartTime.Size = new System.Drawing.Size(159, 38);
			this.layoutItemStartTime.TextVisible = false;
			// 
			// layoutItemEndTime
			// 
			this.layoutItemEndTime.Control = this.teEndTime;
			this.layoutItemEndTime.Location = new System.Drawing.Point(364, 190);
			this.layoutItemEndTime.Name = "layoutItemEndTime";
			this.layoutItemEndTime.Size = new System.Drawing.Size(159, 38);
			this.layoutItemEndTime.TextVisible = false;
			// 
			// layoutItemAdd
			// 
			this.layoutItemAdd.Control = this.btnAdd;
			this.layoutItemAdd.Location = new System.Drawing.Point(226, 354);
			this.layoutItemAdd.Name = "layoutItemAdd";
			this.layoutItemAdd.Size = new System.Drawing.Size(297, 38);
			this.layoutItemAdd.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 354);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(226, 38);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 304);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(523, 50);
			// 
			// ctlInstallationProduct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControlInstallProduct);
			this.Name = "ctlInstallationProduct";
			this.Size = new System.Drawing.Size(531, 400);
			this.Load += new System.EventHandler(this.ctlInstallationProduct_Load);
			((System.ComponentModel.ISupportInitialize)this.layoutControlInstallProduct).EndInit();
			this.layoutControlInstallProduct.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.teEndTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.teStartTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboTravelPay.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboDTPay.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboOTPay.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboPay.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboInstalling.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTravelTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemInstalling).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemPaySchedule).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemOT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemDT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemStartDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemEndDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemTravelTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemTravelPay).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemStartTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemEndTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutItemAdd).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
			this.ResumeLayout(false);
		}
		private DevExpress.XtraLayout.LayoutControl layoutControlInstallProduct;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemInstalling;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPaySchedule;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemOT;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDT;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemStartDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemEndDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemTravelTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemTravelPay;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemStartTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemEndTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemAdd;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		internal DevExpress.XtraEditors.TimeEdit teEndTime;
		internal DevExpress.XtraEditors.TimeEdit teStartTime;
		internal DevExpress.XtraEditors.LookUpEdit cboTravelPay;
		internal DevExpress.XtraEditors.DateEdit dtEndDate;
		internal DevExpress.XtraEditors.DateEdit dtStartDate;
		internal DevExpress.XtraEditors.LookUpEdit cboDTPay;
		internal DevExpress.XtraEditors.LookUpEdit cboOTPay;
		internal DevExpress.XtraEditors.LookUpEdit cboPay;
		internal DevExpress.XtraEditors.LookUpEdit cboInstalling;
		internal DevExpress.XtraEditors.SpinEdit txtTravelTime;
		internal DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
