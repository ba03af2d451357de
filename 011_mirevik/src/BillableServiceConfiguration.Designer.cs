using System.Diagnostics;







namespace mirevik
{
	public partial class BillableServiceConfiguration : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components is not null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		internal virtual System.Windows.Forms.ImageList ImageList1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		private Infragistics.Win.UltraWinTree.UltraTree _tvwServices;

		internal virtual Infragistics.Win.UltraWinTree.UltraTree tvwServices {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _tvwServices; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_tvwServices != null)
				{
					_tvwServices.AfterLabelEdit -= tvwServices_AfterLabelEdit;
					_tvwServices.AfterSelect -= tvwServices_AfterSelect;
				}

				_tvwServices = value;
				if (_tvwServices != null)
				{
					_tvwServices.AfterLabelEdit += tvwServices_AfterLabelEdit;
					_tvwServices.AfterSelect += tvwServices_AfterSelect;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _btnDeleteCategory;

		internal virtual Infragistics.Win.Misc.UltraButton btnDeleteCategory {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _btnDeleteCategory; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnDeleteCategory != null)
				{
					_btnDeleteCategory.Click -= Button2_Click;
				}

				_btnDeleteCategory = value;
				if (_btnDeleteCategory != null)
				{
					_btnDeleteCategory.Click += Button2_Click;
				}
			}

		}

		private Infragistics.Win.Misc.UltraButton _btnNewCategory;

		internal virtual Infragistics.Win.Misc.UltraButton btnNewCategory {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _btnNewCategory; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnNewCategory != null)
				{
					_btnNewCategory.Click -= Button1_Click;
				}

				_btnNewCategory = value;
				if (_btnNewCategory != null)
				{
					_btnNewCategory.Click += Button1_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtServiceName {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtOTBillableRate {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtBillableRate {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtEstCost {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRequiresApproval {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnabled {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTaxable {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAllowOverRun;

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowOverRun {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _chkAllowOverRun; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_chkAllowOverRun != null)
				{
					_chkAllowOverRun.CheckStateChanged -= chkAllowOverRun_CheckedChanged;
				}

				_chkAllowOverRun = value;
				if (_chkAllowOverRun != null)
				{
					_chkAllowOverRun.CheckStateChanged += chkAllowOverRun_CheckedChanged;
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseEmployeeBillingRates {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChargeForOverRun {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChargeForOvertime {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }


		private Infragistics.Win.Misc.UltraButton _btnSaveService;

		internal virtual Infragistics.Win.Misc.UltraButton btnSaveService {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _btnSaveService; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnSaveService != null)
				{
					_btnSaveService.Click -= btnSaveService_Click;
				}

				_btnSaveService = value;
				if (_btnSaveService != null)
				{
					_btnSaveService.Click += btnSaveService_Click;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button3;

		internal virtual Infragistics.Win.Misc.UltraButton Button3 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _Button3; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button5;

		internal virtual Infragistics.Win.Misc.UltraButton Button5 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _Button5; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Button5 != null)
				{
					_Button5.Click -= Button5_Click;
				}

				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += Button5_Click;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button4;

		internal virtual Infragistics.Win.Misc.UltraButton Button4 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _Button4; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _UltraButton1;

		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _UltraButton1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click -= UltraButton1_Click;
				}

				_UltraButton1 = value;
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1 {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

		private int _serviceID;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillableServiceConfiguration));
			this.ImageList1 = new System.Windows.Forms.ImageList(components);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.tvwServices = new Infragistics.Win.UltraWinTree.UltraTree();
			this.btnDeleteCategory = new Infragistics.Win.Misc.UltraButton();
			this.btnNewCategory = new Infragistics.Win.Misc.UltraButton();
			this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnSaveService = new Infragistics.Win.Misc.UltraButton();
			this.Button3 = new Infragistics.Win.Misc.UltraButton();
			this.Button5 = new Infragistics.Win.Misc.UltraButton();
			this.Button4 = new Infragistics.Win.Misc.UltraButton();
			this.chkRequiresApproval = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTaxable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllowOverRun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUseEmployeeBillingRates = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkChargeForOverRun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkChargeForOvertime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEstCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOTBillableRate = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtBillableRate = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtServiceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)this.tvwServices).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
			this.UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkRequiresApproval).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkEnabled).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkTaxable).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkAllowOverRun).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkUseEmployeeBillingRates).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkChargeForOverRun).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkChargeForOvertime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtEstCost).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtOTBillableRate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtBillableRate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtServiceName).BeginInit();
			this.SuspendLayout();
			// 
			// ImageList1
			// 
			this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "");
			this.ImageList1.Images.SetKeyName(1, "");
			this.ImageList1.Images.SetKeyName(2, "");
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.Location = new System.Drawing.Point(7, 5);
			this.UltraLabel1.Name = "_UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(250, 15);
			this.UltraLabel1.TabIndex = 10;
			this.UltraLabel1.Text = "Billable Services";
			// 
			// tvwServices
			// 
			this.tvwServices.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tvwServices.Location = new System.Drawing.Point(5, 24);
			this.tvwServices.Name = "_tvwServices";
			this.tvwServices.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
			this.tvwServices.Size = new System.Drawing.Size(259, 336);
			this.tvwServices.TabIndex = 9;
			// 
			// btnDeleteCategory
			// 
			this.btnDeleteCategory.Location = new System.Drawing.Point(4, 364);
			this.btnDeleteCategory.Name = "_btnDeleteCategory";
			this.btnDeleteCategory.Size = new System.Drawing.Size(51, 23);
			this.btnDeleteCategory.TabIndex = 11;
			this.btnDeleteCategory.Text = "Delete";
			// 
			// btnNewCategory
			// 
			this.btnNewCategory.Location = new System.Drawing.Point(57, 364);
			this.btnNewCategory.Name = "_btnNewCategory";
			this.btnNewCategory.Size = new System.Drawing.Size(45, 23);
			this.btnNewCategory.TabIndex = 12;
			this.btnNewCategory.Text = "New";
			// 
			// UltraGroupBox1
			// 
			this.UltraGroupBox1.Controls.Add(this.btnSaveService);
			this.UltraGroupBox1.Controls.Add(this.Button3);
			this.UltraGroupBox1.Controls.Add(this.Button5);
			this.UltraGroupBox1.Controls.Add(this.Button4);
			this.UltraGroupBox1.Controls.Add(this.chkRequiresApproval);
			this.UltraGroupBox1.Controls.Add(this.chkEnabled);
			this.UltraGroupBox1.Controls.Add(this.chkTaxable);
			this.UltraGroupBox1.Controls.Add(this.chkAllowOverRun);
			this.UltraGroupBox1.Controls.Add(this.chkUseEmployeeBillingRates);
			this.UltraGroupBox1.Controls.Add(this.chkChargeForOverRun);
			this.UltraGroupBox1.Controls.Add(this.chkChargeForOvertime);
			this.UltraGroupBox1.Controls.Add(this.UltraLabel6);
			this.UltraGroupBox1.Controls.Add(this.txtEstCost);
			this.UltraGroupBox1.Controls.Add(this.UltraLabel4);
			this.UltraGroupBox1.Controls.Add(this.txtOTBillableRate);
			this.UltraGroupBox1.Controls.Add(this.UltraLabel5);
			this.UltraGroupBox1.Controls.Add(this.txtBillableRate);
			this.UltraGroupBox1.Controls.Add(this.UltraLabel3);
			this.UltraGroupBox1.Controls.Add(this.txtDescription);
			this.UltraGroupBox1.Controls.Add(this.UltraLabel2);
			this.UltraGroupBox1.Controls.Add(this.txtServiceName);
			this.UltraGroupBox1.HeaderPosition = (Infragistics.Win.Misc.GroupBoxHeaderPosition)12;
			this.UltraGroupBox1.Location = new System.Drawing.Point(271, 5);
			this.UltraGroupBox1.Name = "_UltraGroupBox1";
			this.UltraGroupBox1.Size = new System.Drawing.Size(370, 384);
			this.UltraGroupBox1.TabIndex = 13;
			this.UltraGroupBox1.Text = "Service Details";
			// 
			// btnSaveService
			// 
			this.btnSaveService.Location = new System.Drawing.Point(284, 357);
			this.btnSaveService.Name = "_btnSaveService";
			this.btnSaveService.Size = new System.Drawing.Size(82, 23);
			this.btnSaveService.TabIndex = 288;
			this.btnSaveService.Text = "Save Service";
			// 
			// Button3
			// 
			this.Button3.Location = new System.Drawing.Point(205, 357);
			this.Button3.Name = "_Button3";
			this.Button3.Size = new System.Drawing.Size(78, 23);
			this.Button3.TabIndex = 287;
			this.Button3.Text = "New Service";
			// 
			// Button5
			// 
			this.Button5.Location = new System.Drawing.Point(116, 357);
			this.Button5.Name = "_Button5";
			this.Button5.Size = new System.Drawing.Size(88, 23);
			this.Button5.TabIndex = 286;
			this.Button5.Text = "Delete Service";
			// 
			// Button4
			// 
			this.Button4.Location = new System.Drawing.Point(22, 357);
			this.Button4.Name = "_Button4";
			this.Button4.Size = new System.Drawing.Size(93, 23);
			this.Button4.TabIndex = 285;
			this.Button4.Text = "Configure Rates";
			// 
			// chkRequiresApproval
			// 
			this.chkRequiresApproval.Location = new System.Drawing.Point(129, 257);
			this.chkRequiresApproval.Name = "_chkRequiresApproval";
			this.chkRequiresApproval.Size = new System.Drawing.Size(231, 17);
			this.chkRequiresApproval.TabIndex = 282;
			this.chkRequiresApproval.Text = "Require Approval Before Billing";
			// 
			// chkEnabled
			// 
			this.chkEnabled.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)19;
			this.chkEnabled.Checked = true;
			this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnabled.Location = new System.Drawing.Point(129, 299);
			this.chkEnabled.Name = "_chkEnabled";
			this.chkEnabled.Size = new System.Drawing.Size(231, 17);
			this.chkEnabled.TabIndex = 284;
			this.chkEnabled.Text = "Enabled";
			// 
			// chkTaxable
			// 
			this.chkTaxable.Location = new System.Drawing.Point(129, 278);
			this.chkTaxable.Name = "_chkTaxable";
			this.chkTaxable.Size = new System.Drawing.Size(231, 17);
			this.chkTaxable.TabIndex = 283;
			this.chkTaxable.Text = "Taxable";
			// 
			// chkAllowOverRun
			// 
			this.chkAllowOverRun.Location = new System.Drawing.Point(129, 195);
			this.chkAllowOverRun.Name = "_chkAllowOverRun";
			this.chkAllowOverRun.Size = new System.Drawing.Size(200, 17);
			this.chkAllowOverRun.TabIndex = 279;
			this.chkAllowOverRun.Text = "Allow Budget Overrun";
			// 
			// chkUseEmployeeBillingRates
			// 
			this.chkUseEmployeeBillingRates.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)19;
			this.chkUseEmployeeBillingRates.Location = new System.Drawing.Point(129, 237);
			this.chkUseEmployeeBillingRates.Name = "_chkUseEmployeeBillingRates";
			this.chkUseEmployeeBillingRates.Size = new System.Drawing.Size(231, 17);
			this.chkUseEmployeeBillingRates.TabIndex = 281;
			this.chkUseEmployeeBillingRates.Text = "Use Individual Employee Billing Rates";
			// 
			// chkChargeForOverRun
			// 
			this.chkChargeForOverRun.Location = new System.Drawing.Point(129, 216);
			this.chkChargeForOverRun.Name = "_chkChargeForOverRun";
			this.chkChargeForOverRun.Size = new System.Drawing.Size(231, 17);
			this.chkChargeForOverRun.TabIndex = 280;
			this.chkChargeForOverRun.Text = "Charge Customer for Budget Overrun";
			// 
			// chkChargeForOvertime
			// 
			this.chkChargeForOvertime.Location = new System.Drawing.Point(129, 174);
			this.chkChargeForOvertime.Name = "_chkChargeForOvertime";
			this.chkChargeForOvertime.Size = new System.Drawing.Size(200, 17);
			this.chkChargeForOvertime.TabIndex = 278;
			this.chkChargeForOvertime.Text = "Charge Customer for Overtime";
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(29, 149);
			this.UltraLabel6.Name = "_UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(81, 14);
			this.UltraLabel6.TabIndex = 277;
			this.UltraLabel6.Text = "Est Cost Rate *";
			// 
			// txtEstCost
			// 
			this.txtEstCost.AutoSize = false;
			this.txtEstCost.Location = new System.Drawing.Point(127, 146);
			this.txtEstCost.Name = "_txtEstCost";
			this.txtEstCost.Size = new System.Drawing.Size(91, 20);
			this.txtEstCost.TabIndex = 276;
			// 
			// UltraLabel4
			// 
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(29, 125);
			this.UltraLabel4.Name = "_UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(54, 14);
			this.UltraLabel4.TabIndex = 275;
			this.UltraLabel4.Text = "OT Rate *";
			// 
			// txtOTBillableRate
			// 
			this.txtOTBillableRate.AutoSize = false;
			this.txtOTBillableRate.Location = new System.Drawing.Point(127, 122);
			this.txtOTBillableRate.Name = "_txtOTBillableRate";
			this.txtOTBillableRate.Size = new System.Drawing.Size(91, 20);
			this.txtOTBillableRate.TabIndex = 274;
			// 
			// UltraLabel5
			// 
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(29, 101);
			this.UltraLabel5.Name = "_UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(71, 14);
			this.UltraLabel5.TabIndex = 273;
			this.UltraLabel5.Text = "Hourly Rate *";
			// 
			// txtBillableRate
			// 
			this.txtBillableRate.AutoSize = false;
			this.txtBillableRate.Location = new System.Drawing.Point(127, 98);
			this.txtBillableRate.Name = "_txtBillableRate";
			this.txtBillableRate.Size = new System.Drawing.Size(91, 20);
			this.txtBillableRate.TabIndex = 272;
			// 
			// UltraLabel3
			// 
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(29, 36);
			this.UltraLabel3.Name = "_UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(68, 14);
			this.UltraLabel3.TabIndex = 252;
			this.UltraLabel3.Text = "Description *";
			// 
			// txtDescription
			// 
			this.txtDescription.AutoSize = false;
			this.txtDescription.Location = new System.Drawing.Point(127, 32);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "_txtDescription";
			this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(237, 62);
			this.txtDescription.TabIndex = 251;
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(29, 12);
			this.UltraLabel2.Name = "_UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(83, 14);
			this.UltraLabel2.TabIndex = 250;
			this.UltraLabel2.Text = "Service Name *";
			// 
			// txtServiceName
			// 
			this.txtServiceName.AutoSize = false;
			this.txtServiceName.Location = new System.Drawing.Point(127, 8);
			this.txtServiceName.Name = "_txtServiceName";
			this.txtServiceName.Size = new System.Drawing.Size(237, 20);
			this.txtServiceName.TabIndex = 249;
			// 
			// UltraButton1
			// 
			this.UltraButton1.Location = new System.Drawing.Point(104, 364);
			this.UltraButton1.Name = "_UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(160, 23);
			this.UltraButton1.TabIndex = 14;
			this.UltraButton1.Text = "New Top Level Category";
			// 
			// BillableServiceConfiguration
			// 
			this.Controls.Add(this.UltraButton1);
			this.Controls.Add(this.UltraGroupBox1);
			this.Controls.Add(this.btnNewCategory);
			this.Controls.Add(this.btnDeleteCategory);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.tvwServices);
			this.Name = "BillableServiceConfiguration";
			this.Size = new System.Drawing.Size(645, 391);
			((System.ComponentModel.ISupportInitialize)this.tvwServices).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
			this.UltraGroupBox1.ResumeLayout(false);
			this.UltraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.chkRequiresApproval).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkEnabled).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkTaxable).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkAllowOverRun).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkUseEmployeeBillingRates).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkChargeForOverRun).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkChargeForOvertime).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtEstCost).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtOTBillableRate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtBillableRate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtServiceName).EndInit();
			this.ResumeLayout(false);

		}
	}
}
