using System.Data.SqlClient;

namespace mirevik
{
    public partial class hstNotes : System.Windows.Forms.UserControl
    {
        #region Fields
        private GridTemplate hstControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
        private string NotesTable;
        private string NoteIDColumn;
        private int MyRecord;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        private System.Windows.Forms.Panel _hstNotes_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __hstNotes_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __hstNotes_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __hstNotes_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __hstNotes_Toolbars_Dock_Area_Bottom;
        #endregion
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _hstGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_hstGrid != null)
                {
                    _hstGrid.AfterCellUpdate -= hstGrid_AfterCellUpdate;
                    _hstGrid.DoubleClickRow -= hstGrid_DoubleClickRow;
                    _hstGrid.MouseDown -= hstGrid_MouseDown;
                }
                _hstGrid = value;
                if (_hstGrid != null)
                {
                    _hstGrid.AfterCellUpdate += hstGrid_AfterCellUpdate;
                    _hstGrid.DoubleClickRow += hstGrid_DoubleClickRow;
                    _hstGrid.MouseDown += hstGrid_MouseDown;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick -=
                        UltraToolbarsManager1_ToolClick;
                }
                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick +=
                        UltraToolbarsManager1_ToolClick;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel hstNotes_Fill_Panel
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _hstNotes_Fill_Panel;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hstNotes_Fill_Panel = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.
            UltraToolbarsDockArea _hstNotes_Toolbars_Dock_Area_Left
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __hstNotes_Toolbars_Dock_Area_Left;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __hstNotes_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.
            UltraToolbarsDockArea _hstNotes_Toolbars_Dock_Area_Right
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __hstNotes_Toolbars_Dock_Area_Right;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __hstNotes_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.
            UltraToolbarsDockArea _hstNotes_Toolbars_Dock_Area_Top
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __hstNotes_Toolbars_Dock_Area_Top;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __hstNotes_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.
            UltraToolbarsDockArea _hstNotes_Toolbars_Dock_Area_Bottom
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __hstNotes_Toolbars_Dock_Area_Bottom;
            }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __hstNotes_Toolbars_Dock_Area_Bottom = value;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    ctlNewHistoryItem.HistoryItemChanged -=
                        HistoryItemChanged;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new
                System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool
                PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.
                PopupMenuTool("NotesMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenSelectedNotes
                = new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "btnOpenSelectedNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCustomerViewable =
                new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "btnCustomerViewable");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPopUpOnOpen =
                new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "btnPopUpOnOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool
                btnPopUpUponCreation = new Infragistics.Win.UltraWinToolbars.
                ButtonTool("btnPopUpUponCreation");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenSelectedNotes1
                = new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "btnOpenSelectedNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCustomerViewable1 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "btnCustomerViewable");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPopUpOnOpen1 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "btnPopUpOnOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool
                btnPopUpUponCreation1 = new Infragistics.Win.UltraWinToolbars.
                ButtonTool("btnPopUpUponCreation");
            this._UltraToolbarsManager1 = new
                Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(
                this.components);
            this._UltraToolbarsManager1.ToolClick += new
                Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(
                this.UltraToolbarsManager1_ToolClick);
            this._hstNotes_Fill_Panel = new System.Windows.Forms.Panel();
            this.__hstNotes_Toolbars_Dock_Area_Left = new
                Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__hstNotes_Toolbars_Dock_Area_Right = new
                Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__hstNotes_Toolbars_Dock_Area_Top = new
                Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__hstNotes_Toolbars_Dock_Area_Bottom = new
                Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedProps.Caption = "Notes Menu";
            btnCustomerViewable.InstanceProps.IsFirstInGroup = true;
            btnPopUpOnOpen.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnOpenSelectedNotes,
            btnCustomerViewable,
            btnPopUpOnOpen,
            btnPopUpUponCreation});
            btnOpenSelectedNotes1.SharedProps.Caption = "Open Selected Notes";
            btnCustomerViewable1.SharedProps.Caption = "Customer Viewable";
            btnPopUpOnOpen1.SharedProps.Caption =
                "Pop-Up Selected Note(s) Upon Opening This Record";
            btnPopUpUponCreation1.SharedProps.Caption =
                "Pop-Up Selected Note(s) Upon Creation of Child Record";
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            btnOpenSelectedNotes1,
            btnCustomerViewable1,
            btnPopUpOnOpen1,
            btnPopUpUponCreation1});
            // 
            // _hstNotes_Fill_Panel
            // 
            this._hstNotes_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this._hstNotes_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._hstNotes_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this._hstNotes_Fill_Panel.Name = "_hstNotes_Fill_Panel";
            this._hstNotes_Fill_Panel.Size = new System.Drawing.Size(662,
                465);
            this._hstNotes_Fill_Panel.TabIndex = 0;
            // 
            // _hstNotes_Toolbars_Dock_Area_Left
            // 
            this.__hstNotes_Toolbars_Dock_Area_Left.AccessibleRole =
                System.Windows.Forms.AccessibleRole.Grouping;
            this.__hstNotes_Toolbars_Dock_Area_Left.BackColor =
                System.Drawing.SystemColors.Control;
            this.__hstNotes_Toolbars_Dock_Area_Left.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__hstNotes_Toolbars_Dock_Area_Left.ForeColor =
                System.Drawing.SystemColors.ControlText;
            this.__hstNotes_Toolbars_Dock_Area_Left.Location = new
                System.Drawing.Point(0, 0);
            this.__hstNotes_Toolbars_Dock_Area_Left.Name =
                "__hstNotes_Toolbars_Dock_Area_Left";
            this.__hstNotes_Toolbars_Dock_Area_Left.Size = new
                System.Drawing.Size(0, 465);
            this.__hstNotes_Toolbars_Dock_Area_Left.ToolbarsManager =
                this._UltraToolbarsManager1;
            // 
            // _hstNotes_Toolbars_Dock_Area_Right
            // 
            this.__hstNotes_Toolbars_Dock_Area_Right.AccessibleRole =
                System.Windows.Forms.AccessibleRole.Grouping;
            this.__hstNotes_Toolbars_Dock_Area_Right.BackColor =
                System.Drawing.SystemColors.Control;
            this.__hstNotes_Toolbars_Dock_Area_Right.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__hstNotes_Toolbars_Dock_Area_Right.ForeColor =
                System.Drawing.SystemColors.ControlText;
            this.__hstNotes_Toolbars_Dock_Area_Right.Location = new
                System.Drawing.Point(662, 0);
            this.__hstNotes_Toolbars_Dock_Area_Right.Name =
                "__hstNotes_Toolbars_Dock_Area_Right";
            this.__hstNotes_Toolbars_Dock_Area_Right.Size = new
                System.Drawing.Size(0, 465);
            this.__hstNotes_Toolbars_Dock_Area_Right.ToolbarsManager =
                this._UltraToolbarsManager1;
            // 
            // _hstNotes_Toolbars_Dock_Area_Top
            // 
            this.__hstNotes_Toolbars_Dock_Area_Top.AccessibleRole =
                System.Windows.Forms.AccessibleRole.Grouping;
            this.__hstNotes_Toolbars_Dock_Area_Top.BackColor =
                System.Drawing.SystemColors.Control;
            this.__hstNotes_Toolbars_Dock_Area_Top.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__hstNotes_Toolbars_Dock_Area_Top.ForeColor =
                System.Drawing.SystemColors.ControlText;
            this.__hstNotes_Toolbars_Dock_Area_Top.Location = new
                System.Drawing.Point(0, 0);
            this.__hstNotes_Toolbars_Dock_Area_Top.Name =
                "__hstNotes_Toolbars_Dock_Area_Top";
            this.__hstNotes_Toolbars_Dock_Area_Top.Size = new
                System.Drawing.Size(662, 0);
            this.__hstNotes_Toolbars_Dock_Area_Top.ToolbarsManager =
                this._UltraToolbarsManager1;
            // 
            // _hstNotes_Toolbars_Dock_Area_Bottom
            // 
            this.__hstNotes_Toolbars_Dock_Area_Bottom.AccessibleRole =
                System.Windows.Forms.AccessibleRole.Grouping;
            this.__hstNotes_Toolbars_Dock_Area_Bottom.BackColor =
                System.Drawing.SystemColors.Control;
            this.__hstNotes_Toolbars_Dock_Area_Bottom.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__hstNotes_Toolbars_Dock_Area_Bottom.ForeColor =
                System.Drawing.SystemColors.ControlText;
            this.__hstNotes_Toolbars_Dock_Area_Bottom.Location = new
                System.Drawing.Point(0, 465);
            this.__hstNotes_Toolbars_Dock_Area_Bottom.Name =
                "__hstNotes_Toolbars_Dock_Area_Bottom";
            this.__hstNotes_Toolbars_Dock_Area_Bottom.Size = new
                System.Drawing.Size(662, 0);
            this.__hstNotes_Toolbars_Dock_Area_Bottom.ToolbarsManager =
                this._UltraToolbarsManager1;
            // 
            // hstNotes
            // 
            this.Controls.Add(this._hstNotes_Fill_Panel);
            this.Controls.Add(this.__hstNotes_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__hstNotes_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__hstNotes_Toolbars_Dock_Area_Top);
            this.Controls.Add(this.__hstNotes_Toolbars_Dock_Area_Bottom);
            this.Name = "hstNotes";
            this.Size = new System.Drawing.Size(662, 465);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
