using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	[DesignerGenerated()]
	public partial class AdjustInvLevels : UserControl
	{
		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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


        private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _lblMFGPartNum;

		internal virtual Infragistics.Win.Misc.UltraLabel lblMFGPartNum
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblMFGPartNum;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMFGPartNum = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _lblPartNumber;

		internal virtual Infragistics.Win.Misc.UltraLabel lblPartNumber
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblPartNumber;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPartNumber = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _lblDescription;

		internal virtual Infragistics.Win.Misc.UltraLabel lblDescription
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblDescription;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDescription = value;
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
		private Infragistics.Win.Misc.UltraLabel _lblOnHand;

		internal virtual Infragistics.Win.Misc.UltraLabel lblOnHand
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblOnHand;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblOnHand = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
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
		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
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
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtQty;

		internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtQty
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtQty;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtQty = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCost;

		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCost;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCost = value;
			}
		}
		private Panel _Panel1;

		internal virtual Panel Panel1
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
		private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnAdd;

		internal virtual Infragistics.Win.Misc.UltraButton btnAdd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnAdd;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnAdd != null)
				{
					_btnAdd.Click -= btnAdd_Click;
				}

				_btnAdd = value;
				if (_btnAdd != null)
				{
					_btnAdd.Click += btnAdd_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnLost;

		internal virtual Infragistics.Win.Misc.UltraButton btnLost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnLost;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnLost != null)
				{
					_btnLost.Click -= btnLost_Click;
				}

				_btnLost = value;
				if (_btnLost != null)
				{
					_btnLost.Click += btnLost_Click;
				}
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtBinLocation;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtBinLocation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtBinLocation;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtBinLocation = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel12 = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton btnRemove;
		private DevExpress.Utils.FlyoutPanel _FlyoutPanel1;
		private DevExpress.Utils.FlyoutPanelControl _FlyoutPanelControl1;
		private DevExpress.XtraLayout.LayoutControl _LayoutControl1;
		private DevExpress.XtraEditors.LabelControl _lblFlyoutMessage;
		private DevExpress.XtraLayout.LayoutControlGroup _Root;
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
		private System.Windows.Forms.Timer _panelTimer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtNote;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtNote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtNote = value;
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _lblMFGPartNum = new Infragistics.Win.Misc.UltraLabel();
            _lblPartNumber = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _lblDescription = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _lblOnHand = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _txtQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _txtCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Panel1 = new Panel();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _btnAdd = new Infragistics.Win.Misc.UltraButton();
            _btnAdd.Click += new EventHandler(btnAdd_Click);
            _btnLost = new Infragistics.Win.Misc.UltraButton();
            _btnLost.Click += new EventHandler(btnLost_Click);
            _txtBinLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            btnRemove = new Infragistics.Win.Misc.UltraButton();
            _FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            _FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            _LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            _lblFlyoutMessage = new DevExpress.XtraEditors.LabelControl();
            _Root = new DevExpress.XtraLayout.LayoutControlGroup();
            _LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            _panelTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)_txtQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtBinLocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanel1).BeginInit();
            _FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanelControl1).BeginInit();
            _FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_LayoutControl1).BeginInit();
            _LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(12, 7);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(74, 17);
            _UltraLabel1.TabIndex = 58;
            _UltraLabel1.Text = "MFG Part #";
            // 
            // lblMFGPartNum
            // 
            _lblMFGPartNum.Location = new Point(104, 7);
            _lblMFGPartNum.Name = "_lblMFGPartNum";
            _lblMFGPartNum.Size = new Size(234, 15);
            _lblMFGPartNum.TabIndex = 59;
            _lblMFGPartNum.Text = "MFG Part #";
            // 
            // lblPartNumber
            // 
            _lblPartNumber.Location = new Point(104, 32);
            _lblPartNumber.Name = "_lblPartNumber";
            _lblPartNumber.Size = new Size(234, 15);
            _lblPartNumber.TabIndex = 61;
            _lblPartNumber.Text = "MFG Part #";
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new Point(12, 32);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new Size(40, 17);
            _UltraLabel4.TabIndex = 60;
            _UltraLabel4.Text = "Part #";
            // 
            // lblDescription
            // 
            _lblDescription.Location = new Point(104, 57);
            _lblDescription.Name = "_lblDescription";
            _lblDescription.Size = new Size(234, 66);
            _lblDescription.TabIndex = 63;
            _lblDescription.Text = "MFG Part #";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new Point(12, 57);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(72, 17);
            _UltraLabel3.TabIndex = 62;
            _UltraLabel3.Text = "Description";
            // 
            // lblOnHand
            // 
            _lblOnHand.Location = new Point(104, 133);
            _lblOnHand.Name = "_lblOnHand";
            _lblOnHand.Size = new Size(112, 15);
            _lblOnHand.TabIndex = 65;
            _lblOnHand.Text = "MFG Part #";
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new Point(12, 133);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(59, 17);
            _UltraLabel5.TabIndex = 64;
            _UltraLabel5.Text = "Available";
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new Point(12, 236);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(33, 17);
            _UltraLabel2.TabIndex = 69;
            _UltraLabel2.Text = "Note";
            // 
            // UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new Point(12, 187);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new Size(32, 17);
            _UltraLabel6.TabIndex = 68;
            _UltraLabel6.Text = "Cost";
            // 
            // UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new Point(12, 162);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(26, 17);
            _UltraLabel7.TabIndex = 67;
            _UltraLabel7.Text = "Qty";
            // 
            // txtQty
            // 
            _txtQty.Location = new Point(104, 158);
            _txtQty.MaskInput = "{LOC}nnnnnnn.nn";
            _txtQty.Name = "_txtQty";
            _txtQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _txtQty.Size = new Size(83, 24);
            _txtQty.TabIndex = 70;
            // 
            // txtCost
            // 
            _txtCost.Location = new Point(104, 183);
            _txtCost.MaskInput = "{LOC}$ n,nnn,nnn.nn";
            _txtCost.Name = "_txtCost";
            _txtCost.Size = new Size(83, 24);
            _txtCost.TabIndex = 71;
            // 
            // txtNote
            // 
            _txtNote.AutoSize = false;
            _txtNote.DisplayStyle = (Infragistics.Win.EmbeddableElementDisplayStyle)8;
            _txtNote.Location = new Point(104, 233);
            _txtNote.Multiline = true;
            _txtNote.Name = "_txtNote";
            _txtNote.Scrollbars = ScrollBars.Vertical;
            _txtNote.Size = new Size(240, 78);
            _txtNote.TabIndex = 250;
            // 
            // Panel1
            // 
            _Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _Panel1.Location = new Point(357, 27);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(388, 289);
            _Panel1.TabIndex = 251;
            // 
            // UltraLabel8
            // 
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.Location = new Point(357, 7);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new Size(109, 17);
            _UltraLabel8.TabIndex = 259;
            _UltraLabel8.Text = "Variations of Item";
            // 
            // btnAdd
            // 
            _btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnAdd.Location = new Point(542, 322);
            _btnAdd.Name = "_btnAdd";
            _btnAdd.Size = new Size(41, 23);
            _btnAdd.TabIndex = 260;
            _btnAdd.Text = "Add";
            // 
            // btnLost
            // 
            _btnLost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnLost.Location = new Point(659, 322);
            _btnLost.Name = "_btnLost";
            _btnLost.Size = new Size(86, 23);
            _btnLost.TabIndex = 261;
            _btnLost.Text = "Lost / Stolen";
            // 
            // txtBinLocation
            // 
            _txtBinLocation.AutoSize = false;
            _txtBinLocation.Location = new Point(104, 208);
            _txtBinLocation.Name = "_txtBinLocation";
            _txtBinLocation.Size = new Size(240, 22);
            _txtBinLocation.TabIndex = 267;
            // 
            // UltraLabel12
            // 
            _UltraLabel12.AutoSize = true;
            _UltraLabel12.Location = new Point(12, 212);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new Size(56, 17);
            _UltraLabel12.TabIndex = 268;
            _UltraLabel12.Text = "Location";
            // 
            // btnRemove
            // 
            btnRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRemove.Location = new Point(589, 322);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(64, 23);
            btnRemove.TabIndex = 269;
            btnRemove.Text = "Remove";
            btnRemove.Click += new EventHandler(btnRemove_Click);
            // 
            // FlyoutPanel1
            // 
            _FlyoutPanel1.Controls.Add(_FlyoutPanelControl1);
            _FlyoutPanel1.Location = new Point(259, 153);
            _FlyoutPanel1.Name = "_FlyoutPanel1";
            _FlyoutPanel1.Options.CloseOnOuterClick = true;
            _FlyoutPanel1.OwnerControl = this;
            _FlyoutPanel1.Size = new Size(231, 43);
            _FlyoutPanel1.TabIndex = 270;
            // 
            // FlyoutPanelControl1
            // 
            _FlyoutPanelControl1.Appearance.BackColor = Color.LightGreen;
            _FlyoutPanelControl1.Appearance.Options.UseBackColor = true;
            _FlyoutPanelControl1.Controls.Add(_LayoutControl1);
            _FlyoutPanelControl1.Dock = DockStyle.Fill;
            _FlyoutPanelControl1.FlyoutPanel = _FlyoutPanel1;
            _FlyoutPanelControl1.Location = new Point(0, 0);
            _FlyoutPanelControl1.Name = "_FlyoutPanelControl1";
            _FlyoutPanelControl1.Size = new Size(231, 43);
            _FlyoutPanelControl1.TabIndex = 0;
            // 
            // LayoutControl1
            // 
            _LayoutControl1.Controls.Add(_lblFlyoutMessage);
            _LayoutControl1.Dock = DockStyle.Fill;
            _LayoutControl1.Location = new Point(2, 2);
            _LayoutControl1.Name = "_LayoutControl1";
            _LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1108, 239, 896, 598);
            _LayoutControl1.Root = _Root;
            _LayoutControl1.Size = new Size(227, 39);
            _LayoutControl1.TabIndex = 0;
            _LayoutControl1.Text = "LayoutControl1";
            // 
            // lblFlyoutMessage
            // 
            _lblFlyoutMessage.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            _lblFlyoutMessage.Appearance.Options.UseFont = true;
            _lblFlyoutMessage.Location = new Point(25, 13);
            _lblFlyoutMessage.Name = "_lblFlyoutMessage";
            _lblFlyoutMessage.Size = new Size(177, 13);
            _lblFlyoutMessage.StyleController = _LayoutControl1;
            _lblFlyoutMessage.TabIndex = 4;
            _lblFlyoutMessage.Text = "Action Item Saved Successfully";
            // 
            // Root
            // 
            _Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _Root.GroupBordersVisible = false;
            _Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { _LayoutControlItem1 });
            _Root.Name = "Root";
            _Root.Size = new Size(227, 39);
            _Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            _LayoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            _LayoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            _LayoutControlItem1.Control = _lblFlyoutMessage;
            _LayoutControlItem1.Location = new Point(0, 0);
            _LayoutControlItem1.Name = "_LayoutControlItem1";
            _LayoutControlItem1.Size = new Size(207, 19);
            _LayoutControlItem1.TextSize = new Size(0, 0);
            _LayoutControlItem1.TextVisible = false;
            // 
            // panelTimer
            // 
            _panelTimer.Interval = 2000;
            _panelTimer.Tick += new EventHandler(_panelTimer_Tick);
            // 
            // AdjustInvLevels
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_FlyoutPanel1);
            Controls.Add(btnRemove);
            Controls.Add(_UltraLabel12);
            Controls.Add(_txtBinLocation);
            Controls.Add(_btnLost);
            Controls.Add(_btnAdd);
            Controls.Add(_UltraLabel8);
            Controls.Add(_Panel1);
            Controls.Add(_txtNote);
            Controls.Add(_txtCost);
            Controls.Add(_txtQty);
            Controls.Add(_UltraLabel2);
            Controls.Add(_UltraLabel6);
            Controls.Add(_UltraLabel7);
            Controls.Add(_lblOnHand);
            Controls.Add(_UltraLabel5);
            Controls.Add(_lblDescription);
            Controls.Add(_UltraLabel3);
            Controls.Add(_lblPartNumber);
            Controls.Add(_UltraLabel4);
            Controls.Add(_lblMFGPartNum);
            Controls.Add(_UltraLabel1);
            Name = "AdjustInvLevels";
            Size = new Size(749, 349);
            ((System.ComponentModel.ISupportInitialize)_txtQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtBinLocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanel1).EndInit();
            _FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanelControl1).EndInit();
            _FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_LayoutControl1).EndInit();
            _LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private Infragistics.Win.UltraWinGrid.UltraGrid _VariationsGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid VariationsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _VariationsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _VariationsGrid = value;
            }
        }
    }
}
