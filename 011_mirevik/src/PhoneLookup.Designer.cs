using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
	partial class PhoneLookup : UserControl
	{
		#region " Windows Form Designer generated code "

		public PhoneLookup() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
            LoadRecentCities();
            cboState.ValueList = ddlists.LoadDistinctStates();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCompanyName;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtCompanyName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCompanyName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCompanyName != null)
				{
					_txtCompanyName.KeyDown -= txtCompanyName_KeyDown;
				}
				_txtCompanyName = value;
				if (_txtCompanyName != null)
				{
					_txtCompanyName.KeyDown += txtCompanyName_KeyDown;
				}
			}
		}
			
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCity;

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCity
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboCity;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboCity != null)
				{
					_cboCity.KeyDown -= txtCompanyName_KeyDown;
				}
				_cboCity = value;
				if (_cboCity != null)
				{
					_cboCity.KeyDown += txtCompanyName_KeyDown;
				}
			}
		}
			
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboState;

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboState
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboState;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboState != null)
				{
					_cboState.KeyDown -= txtCompanyName_KeyDown;
				}
				_cboState = value;
				if (_cboState != null)
				{
					_cboState.KeyDown += txtCompanyName_KeyDown;
				}
			}
		}
			
		private Infragistics.Win.Misc.UltraButton _btnCompany;

		internal virtual Infragistics.Win.Misc.UltraButton btnCompany
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCompany;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCompany != null)
				{
					_btnCompany.Click -= btnCompany_Click;
				}
				_btnCompany = value;
				if (_btnCompany != null)
				{
					_btnCompany.Click += btnCompany_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraPanel _Panel1;
		internal virtual Infragistics.Win.Misc.UltraPanel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _State;
		internal virtual Infragistics.Win.Misc.UltraLabel State
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _State;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_State = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _lblCompany;
		internal virtual Infragistics.Win.Misc.UltraLabel lblCompany
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblCompany;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCompany = value;
			}
		}
		private System.Windows.Forms.Panel _Panel2;
		internal virtual System.Windows.Forms.Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtStreet;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtStreet
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtStreet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtStreet = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtZipCode;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtZipCode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtZipCode != null)
				{
					_txtZipCode.EditorButtonClick -= txtZipCode_EditorButtonClick;
				}
				_txtZipCode = value;
				if (_txtZipCode != null)
				{
					_txtZipCode.EditorButtonClick += txtZipCode_EditorButtonClick;
				}
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnPrevious;
		internal virtual Infragistics.Win.Misc.UltraButton btnPrevious
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnPrevious;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnPrevious != null)
				{
					_btnPrevious.Click -= btnPrevious_Click_1;
				}
				_btnPrevious = value;
				if (_btnPrevious != null)
				{
					_btnPrevious.Click += btnPrevious_Click_1;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _UltraButton1;
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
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
		private BackgroundWorker _BackgroundWorker1;

		internal virtual BackgroundWorker BackgroundWorker1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _BackgroundWorker1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_BackgroundWorker1 != null)
				{
					_BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
					_BackgroundWorker1.ProgressChanged -= BackgroundWorker1_ProgressChanged;
					_BackgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
				}
				_BackgroundWorker1 = value;
				if (_BackgroundWorker1 != null)
				{
					_BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
					_BackgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
					_BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
				}
			}
		}
		private Infragistics.Win.Misc.UltraLabel _lblFound;
		internal virtual Infragistics.Win.Misc.UltraLabel lblFound
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblFound;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFound = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _UltraButton2;
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click -= UltraButton2_Click;
				}
				_UltraButton2 = value;
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click += UltraButton2_Click;
				}
			}
		}
		private System.Windows.Forms.Panel _Panel3;
		internal virtual System.Windows.Forms.Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnNext;
		internal virtual Infragistics.Win.Misc.UltraButton btnNext
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnNext;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnNext != null)
				{
					_btnNext.Click -= btnNext_Click_1;
				}
				_btnNext = value;
				if (_btnNext != null)
				{
					_btnNext.Click += btnNext_Click_1;
				}
			}
		}
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			this._txtCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._txtCompanyName.KeyDown += txtCompanyName_KeyDown;
			this._cboCity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboCity.KeyDown += txtCompanyName_KeyDown;
			this._cboState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboState.KeyDown += txtCompanyName_KeyDown;
			this._Panel1 = new Infragistics.Win.Misc.UltraPanel();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._State = new Infragistics.Win.Misc.UltraLabel();
			this._btnCompany = new Infragistics.Win.Misc.UltraButton();
			this._btnCompany.Click += btnCompany_Click;
			this._lblCompany = new Infragistics.Win.Misc.UltraLabel();
			this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton2.Click += UltraButton2_Click;
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton1.Click += UltraButton1_Click;
			this._txtStreet = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._txtZipCode.EditorButtonClick += txtZipCode_EditorButtonClick;
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._lblFound = new Infragistics.Win.Misc.UltraLabel();
			this._btnPrevious = new Infragistics.Win.Misc.UltraButton();
			this._btnPrevious.Click += btnPrevious_Click_1;
			this._btnNext = new Infragistics.Win.Misc.UltraButton();
			this._btnNext.Click += btnNext_Click_1;
			this._BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this._BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
			this._BackgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
			this._BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
			this._Panel3 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)this._txtCompanyName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboCity).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboState).BeginInit();
			this._Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._txtStreet).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtZipCode).BeginInit();
			this._Panel2.SuspendLayout();
			this._Panel3.SuspendLayout();
			this.SuspendLayout();
			//
			//_txtCompanyName
			//
			this._txtCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
			this._txtCompanyName.AutoSize = false;
			this._txtCompanyName.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._txtCompanyName.Location = new System.Drawing.Point(69, 7);
			this._txtCompanyName.Name = "_txtCompanyName";
			this._txtCompanyName.ShowOverflowIndicator = false;
			this._txtCompanyName.Size = new System.Drawing.Size(344, 20);
			this._txtCompanyName.TabIndex = 307;
			this._txtCompanyName.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_cboCity
			//
			this._cboCity.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboCity.AutoSize = false;
			this._cboCity.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			Appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this._cboCity.ButtonAppearance = Appearance3;
			this._cboCity.Location = new System.Drawing.Point(69, 32);
			this._cboCity.Name = "_cboCity";
			this._cboCity.Size = new System.Drawing.Size(131, 20);
			this._cboCity.TabIndex = 339;
			this._cboCity.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_cboState
			//
			this._cboState.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboState.AutoSize = false;
			this._cboState.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			Appearance10.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this._cboState.ButtonAppearance = Appearance10;
			this._cboState.Location = new System.Drawing.Point(69, 57);
			this._cboState.Name = "_cboState";
			this._cboState.Size = new System.Drawing.Size(131, 20);
			this._cboState.TabIndex = 341;
			this._cboState.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_Panel1
			//
			this._Panel1.AutoScroll = true;
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(2, 115);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(417, 534);
			this._Panel1.TabIndex = 360;
			//
			//_UltraLabel7
			//
			this._UltraLabel7.Location = new System.Drawing.Point(8, 36);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(36, 15);
			this._UltraLabel7.TabIndex = 342;
			this._UltraLabel7.Text = "City";
			this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_State
			//
			this._State.Location = new System.Drawing.Point(8, 61);
			this._State.Name = "_State";
			this._State.Size = new System.Drawing.Size(43, 15);
			this._State.TabIndex = 343;
			this._State.Text = "State";
			this._State.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_btnCompany
			//
			this._btnCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._btnCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._btnCompany.Location = new System.Drawing.Point(340, 85);
			this._btnCompany.Name = "_btnCompany";
			this._btnCompany.Size = new System.Drawing.Size(73, 21);
			this._btnCompany.TabIndex = 356;
			this._btnCompany.Text = "Get Results";
			this._btnCompany.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_lblCompany
			//
			this._lblCompany.Location = new System.Drawing.Point(8, 10);
			this._lblCompany.Name = "_lblCompany";
			this._lblCompany.Size = new System.Drawing.Size(53, 15);
			this._lblCompany.TabIndex = 341;
			this._lblCompany.Text = "Company";
			this._lblCompany.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._lblCompany.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraButton2
			//
			this._UltraButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraButton2.Location = new System.Drawing.Point(8, 85);
			this._UltraButton2.Name = "_UltraButton2";
			this._UltraButton2.Size = new System.Drawing.Size(109, 21);
			this._UltraButton2.TabIndex = 363;
			this._UltraButton2.Text = "Enable GeoCoding";
			this._UltraButton2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_UltraButton1
			//
			this._UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraButton1.Location = new System.Drawing.Point(196, 85);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(141, 21);
			this._UltraButton1.TabIndex = 362;
			this._UltraButton1.Text = "Build a Grid of Results";
			this._UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_txtStreet
			//
			this._txtStreet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
			this._txtStreet.AutoSize = false;
			this._txtStreet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._txtStreet.Location = new System.Drawing.Point(261, 32);
			this._txtStreet.Name = "_txtStreet";
			this._txtStreet.ShowOverflowIndicator = false;
			this._txtStreet.Size = new System.Drawing.Size(152, 20);
			this._txtStreet.TabIndex = 360;
			this._txtStreet.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_UltraLabel3
			//
			this._UltraLabel3.Location = new System.Drawing.Point(205, 35);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(53, 15);
			this._UltraLabel3.TabIndex = 361;
			this._UltraLabel3.Text = "Street";
			this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel3.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			//
			//_txtZipCode
			//
			this._txtZipCode.AutoSize = false;
			this._txtZipCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			EditorButton2.Text = "View";
			this._txtZipCode.ButtonsRight.Add(EditorButton2);
			this._txtZipCode.Location = new System.Drawing.Point(261, 56);
			this._txtZipCode.Name = "_txtZipCode";
			this._txtZipCode.ShowOverflowIndicator = false;
			this._txtZipCode.Size = new System.Drawing.Size(114, 20);
			this._txtZipCode.TabIndex = 358;
			this._txtZipCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			//
			//_UltraLabel2
			//
			this._UltraLabel2.Location = new System.Drawing.Point(205, 59);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(53, 15);
			this._UltraLabel2.TabIndex = 359;
			this._UltraLabel2.Text = "Zip Code";
			this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			//
			//_Panel2
			//
			this._Panel2.Controls.Add(this._lblFound);
			this._Panel2.Controls.Add(this._btnPrevious);
			this._Panel2.Controls.Add(this._btnNext);
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._Panel2.Location = new System.Drawing.Point(2, 649);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(417, 30);
			this._Panel2.TabIndex = 0;
			this._Panel2.Visible = false;
			//
			//_lblFound
			//
			this._lblFound.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
			this._lblFound.Location = new System.Drawing.Point(124, 8);
			this._lblFound.Name = "_lblFound";
			this._lblFound.Size = new System.Drawing.Size(190, 14);
			this._lblFound.TabIndex = 2;
			this._lblFound.Visible = false;
			//
			//_btnPrevious
			//
			this._btnPrevious.Location = new System.Drawing.Point(4, 4);
			this._btnPrevious.Name = "_btnPrevious";
			this._btnPrevious.Size = new System.Drawing.Size(115, 22);
			this._btnPrevious.TabIndex = 1;
			this._btnPrevious.Text = "Previous 30 Results";
			//
			//_btnNext
			//
			this._btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._btnNext.Location = new System.Drawing.Point(319, 4);
			this._btnNext.Name = "_btnNext";
			this._btnNext.Size = new System.Drawing.Size(94, 22);
			this._btnNext.TabIndex = 0;
			this._btnNext.Text = "Next 30 Results";
			//
			//_BackgroundWorker1
			//
			this._BackgroundWorker1.WorkerReportsProgress = true;
			//
			//_Panel3
			//
			this._Panel3.Controls.Add(this._UltraButton2);
			this._Panel3.Controls.Add(this._txtCompanyName);
			this._Panel3.Controls.Add(this._cboState);
			this._Panel3.Controls.Add(this._UltraButton1);
			this._Panel3.Controls.Add(this._UltraLabel7);
			this._Panel3.Controls.Add(this._lblCompany);
			this._Panel3.Controls.Add(this._UltraLabel2);
			this._Panel3.Controls.Add(this._txtStreet);
			this._Panel3.Controls.Add(this._State);
			this._Panel3.Controls.Add(this._btnCompany);
			this._Panel3.Controls.Add(this._txtZipCode);
			this._Panel3.Controls.Add(this._UltraLabel3);
			this._Panel3.Controls.Add(this._cboCity);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel3.Location = new System.Drawing.Point(2, 2);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(417, 113);
			this._Panel3.TabIndex = 363;
			//
			//PhoneLookup
			//
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this._Panel3);
			this.Controls.Add(this._Panel2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Name = "PhoneLookup";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(421, 681);
			((System.ComponentModel.ISupportInitialize)this._txtCompanyName).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboCity).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboState).EndInit();
			this._Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._txtStreet).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtZipCode).EndInit();
			this._Panel2.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
