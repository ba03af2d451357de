using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlInventoryAcknowledgments : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Panel Panel4;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Panel Panel3;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal System.Windows.Forms.Panel Panel2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtBinLoc;
		private Infragistics.Win.Misc.UltraButton Button1;
		private Infragistics.Win.Misc.UltraButton Button2;
		private Infragistics.Win.Misc.UltraPanel UltraPanel1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Top;
		private GridTemplate POControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _POGrid;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _POGrid;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_POGrid != null)
				{
					_POGrid.AfterCellUpdate -= POGrid_AfterCellUpdate;
					_POGrid.AfterSelectChange -= POGrid_AfterSelectChange;
				}

				_POGrid = value;
				if (_POGrid != null)
				{
					_POGrid.AfterCellUpdate += POGrid_AfterCellUpdate;
					_POGrid.AfterSelectChange += POGrid_AfterSelectChange;
				}
			}
		}

		private GridTemplate POItemsControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _POItemsGrid;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POItemsGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _POItemsGrid;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_POItemsGrid != null)
				{
					_POItemsGrid.AfterEnterEditMode -= POItemsGrid_AfterEnterEditMode;
					_POItemsGrid.AfterExitEditMode -= POItemsGrid_AfterExitEditMode;
					_POItemsGrid.MouseDown -= POItemsGrid_MouseDown;
				}

				_POItemsGrid = value;
				if (_POItemsGrid != null)
				{
					_POItemsGrid.AfterEnterEditMode += POItemsGrid_AfterEnterEditMode;
					_POItemsGrid.AfterExitEditMode += POItemsGrid_AfterExitEditMode;
					_POItemsGrid.MouseDown += POItemsGrid_MouseDown;
				}
			}
		}

		private int InvWarehouseID;
		private string OldPoNums;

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

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var UltraButton2_ButtonsRight = new Infragistics.Win.UltraWinEditors.EditorButton();
			var appearance1 = new Infragistics.Win.Appearance();
			var appearance2 = new Infragistics.Win.Appearance();
			var popupmenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ReceivingDeleteMenu");
			var button1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			var delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			var appearance3 = new Infragistics.Win.Appearance();
			Panel4 = new System.Windows.Forms.Panel();
			Panel1 = new System.Windows.Forms.Panel();
			Panel3 = new System.Windows.Forms.Panel();
			UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			UltraSplitter1.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(UltraSplitter1_SplitterDragCompleted);
			Panel2 = new System.Windows.Forms.Panel();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			txtBinLoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			txtBinLoc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtBinLoc_EditorButtonClick);
			Button1 = new Infragistics.Win.Misc.UltraButton();
			Button1.Click += new System.EventHandler(Button1_Click);
			Button2 = new Infragistics.Win.Misc.UltraButton();
			Button2.Click += new System.EventHandler(Button2_Click);
			UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
			_Receiving_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_Receiving_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_Receiving_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_Receiving_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			Panel1.SuspendLayout();
			Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtBinLoc).BeginInit();
			UltraPanel1.ClientArea.SuspendLayout();
			UltraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
			SuspendLayout();
			// 
			// Panel4
			// 
			Panel4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			Panel4.Location = new System.Drawing.Point(2, 3);
			Panel4.Name = "Panel4";
			Panel4.Size = new System.Drawing.Size(749, 194);
			Panel4.TabIndex = 0;
			// 
			// Panel1
			// 
			Panel1.AutoScroll = true;
			Panel1.AutoScrollMinSize = new System.Drawing.Size(712, 500);
			Panel1.Controls.Add(Panel3);
			Panel1.Controls.Add(UltraSplitter1);
			Panel1.Controls.Add(Panel2);
			Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel1.Location = new System.Drawing.Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(754, 511);
			Panel1.TabIndex = 0;

			// 
			// Panel3
			// 
			Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel3.Location = new System.Drawing.Point(0, 236);
			Panel3.Name = "Panel3";
			Panel3.Size = new System.Drawing.Size(754, 275);
			Panel3.TabIndex = 2;
			// 
			// UltraSplitter1
			// 
			UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
			UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			UltraSplitter1.Location = new System.Drawing.Point(0, 230);
			UltraSplitter1.Name = "UltraSplitter1";
			UltraSplitter1.RestoreExtent = 228;
			UltraSplitter1.Size = new System.Drawing.Size(754, 6);
			UltraSplitter1.TabIndex = 3;
			// 
			// Panel2
			// 
			Panel2.Controls.Add(UltraLabel1);
			Panel2.Controls.Add(txtBinLoc);
			Panel2.Controls.Add(Button1);
			Panel2.Controls.Add(Button2);
			Panel2.Controls.Add(Panel4);
			Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			Panel2.Location = new System.Drawing.Point(0, 0);
			Panel2.Name = "Panel2";
			Panel2.Size = new System.Drawing.Size(754, 230);
			Panel2.TabIndex = 0;
			// 
			// UltraLabel1
			// 
			UltraLabel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			UltraLabel1.Location = new System.Drawing.Point(8, 206);
			UltraLabel1.Name = "UltraLabel1";
			UltraLabel1.Size = new System.Drawing.Size(81, 14);
			UltraLabel1.TabIndex = 362;
			UltraLabel1.Text = "Bin Location";
			// 
			// txtBinLoc
			// 
			txtBinLoc.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			UltraButton2_ButtonsRight.Text = "Update Selected Rows";
			txtBinLoc.ButtonsRight.Add(UltraButton2_ButtonsRight);
			txtBinLoc.Location = new System.Drawing.Point(92, 202);
			txtBinLoc.Name = "txtBinLoc";
			txtBinLoc.Size = new System.Drawing.Size(273, 21);
			txtBinLoc.TabIndex = 361;
			// 
			// Button1
			// 
			Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8.25f;
			Button1.Appearance = appearance1;
			Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
			Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			Button1.Location = new System.Drawing.Point(507, 202);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(98, 24);
			Button1.TabIndex = 359;
			Button1.Text = "Print Receiver(s)";
			// 
			// Button2
			// 
			Button2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance2.FontData.Name = "Tahoma";
			appearance2.FontData.SizeInPoints = 8.25f;
			Button2.Appearance = appearance2;
			Button2.Font = new System.Drawing.Font("Tahoma", 7.75f);
			Button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			Button2.Location = new System.Drawing.Point(607, 202);
			Button2.Name = "Button2";
			Button2.Size = new System.Drawing.Size(144, 24);
			Button2.TabIndex = 358;
			Button2.Text = "Receive Selected Item(s)";
			// 
			// UltraPanel1
			// 
			UltraPanel1.AutoScroll = true;
			// 
			// UltraPanel1.ClientArea
			// 
			UltraPanel1.ClientArea.Controls.Add(Panel1);
			UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			UltraPanel1.Location = new System.Drawing.Point(0, 0);
			UltraPanel1.Name = "UltraPanel1";
			UltraPanel1.Size = new System.Drawing.Size(754, 511);
			UltraPanel1.TabIndex = 12;
			// 
			// UltraToolbarsManager1
			// 
			UltraToolbarsManager1.DesignerFlags = 1;
			UltraToolbarsManager1.DockWithinContainer = this;
			UltraToolbarsManager1.ShowFullMenusDelay = 500;

			popupmenu.SharedPropsInternal.Caption = "ReceivingDeleteMenu";
			popupmenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { button1 });

			appearance3.Image = global::mirevik.My.Resources.Resources.Trash;
			delete.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			delete.SharedPropsInternal.Caption = "Delete Selected Historical Items";
			UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupmenu, delete });
			// 
			// _Receiving_Toolbars_Dock_Area_Top
			// 
			_Receiving_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_Receiving_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			_Receiving_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_Receiving_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_Receiving_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_Receiving_Toolbars_Dock_Area_Top.Name = "_Receiving_Toolbars_Dock_Area_Top";
			_Receiving_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(754, 0);
			_Receiving_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
			// 
			// _Receiving_Toolbars_Dock_Area_Bottom
			// 
			_Receiving_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_Receiving_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			_Receiving_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_Receiving_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_Receiving_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
			_Receiving_Toolbars_Dock_Area_Bottom.Name = "_Receiving_Toolbars_Dock_Area_Bottom";
			_Receiving_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(754, 0);
			_Receiving_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
			// 
			// _Receiving_Toolbars_Dock_Area_Left
			// 
			_Receiving_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_Receiving_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			_Receiving_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_Receiving_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_Receiving_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			_Receiving_Toolbars_Dock_Area_Left.Name = "_Receiving_Toolbars_Dock_Area_Left";
			_Receiving_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
			_Receiving_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
			// 
			// _Receiving_Toolbars_Dock_Area_Right
			// 
			_Receiving_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_Receiving_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			_Receiving_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_Receiving_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_Receiving_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(754, 0);
			_Receiving_Toolbars_Dock_Area_Right.Name = "_Receiving_Toolbars_Dock_Area_Right";
			_Receiving_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
			_Receiving_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
			// 
			// ctlInventoryAcknowledgments
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(UltraPanel1);
			Controls.Add(_Receiving_Toolbars_Dock_Area_Left);
			Controls.Add(_Receiving_Toolbars_Dock_Area_Right);
			Controls.Add(_Receiving_Toolbars_Dock_Area_Bottom);
			Controls.Add(_Receiving_Toolbars_Dock_Area_Top);
			Name = "ctlInventoryAcknowledgments";
			Size = new System.Drawing.Size(754, 511);
			Panel1.ResumeLayout(false);
			Panel2.ResumeLayout(false);
			Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtBinLoc).EndInit();
			UltraPanel1.ClientArea.ResumeLayout(false);
			UltraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
			Load += new System.EventHandler(Receiving_Load);
			ResumeLayout(false);
		}
	}
}
