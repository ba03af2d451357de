using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using System.ComponentModel;
using Microsoft.VisualBasic.CompilerServices;
namespace lorleVo
{
    [DesignerGenerated()]
    public class QBSTReceivePaymentsView : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    Subs.InvoiceListChanged -= LoadOrders;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public QBSTReceivePaymentsView()
        {
            InitializeComponent();
            QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            cboCorp.ValueList.ValueListItems.Clear();
            foreach (CorporateDivision c in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if (c.Granted)
                {
                    cboCorp.ValueList.ValueListItems.Add(c.CorporateDivisionID, c.Name);
                }
            }

            if (cboCorp.ValueList.ValueListItems.Count == 1)
            {
                cboCorp.SelectedIndex = 0;
            }

            Subs.InvoiceListChanged += LoadOrders;
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _Tool9 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var _Tool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var _Tool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var _Tool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var _ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var _ComboBoxTool1_ValueList1 = new Infragistics.Win.ValueList(0);
            var _Tool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var _Tool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var _Tool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            _UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            __QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            _UltraPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            _Appearance1.FontData.Name = "Tahoma";
            _Appearance1.FontData.SizeInPoints = (float)8.25d;
            _UltraToolbarsManager1.Appearance = _Appearance1;
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.MdiMergeable = false;
            _UltraToolbarsManager1.MenuAnimationStyle = (Infragistics.Win.UltraWinToolbars.MenuAnimationStyle)3;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            _UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            _Tool9.InstanceProps.Width = 361;
      QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _Tool9, _Tool10, _Tool11, _Tool12 });
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            QBToolbar.Settings.BorderStyleDocked = (Infragistics.Win.UIElementBorderStyle)16;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 8;
            QBToolbar.Text = "QBToolbar";
      _UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { QBToolbar });
            _ComboBoxTool1.ValueList = _ComboBoxTool1_ValueList1;
            _ComboBoxTool1.SharedPropsInternal.Caption = "Corporate Division";
            _ComboBoxTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            _Tool7.SharedPropsInternal.Caption = "Send To QuickBooks";
            _Tool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _Tool8.SharedPropsInternal.Caption = "Refresh";
            _Tool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _Tool6.SharedPropsInternal.Caption = "Mark As Sent";
            _Tool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ComboBoxTool1, _Tool7, _Tool8, _Tool6 });
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            __QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            __QBInvoiceView_Toolbars_Dock_Area_Top.Size = new Size(699, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new Point(0, 531);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new Size(699, 0);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Left.Location = new Point(0, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            __QBInvoiceView_Toolbars_Dock_Area_Left.Size = new Size(0, 501);
            __QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Right.Location = new Point(699, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            __QBInvoiceView_Toolbars_Dock_Area_Right.Size = new Size(0, 501);
            __QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            _UltraPanel1.Dock = DockStyle.Fill;
            _UltraPanel1.Location = new Point(0, 30);
            _UltraPanel1.Name = "_UltraPanel1";
            _UltraPanel1.Size = new Size(699, 501);
            _UltraPanel1.TabIndex = 14;
            // 
            // QBSTReceivePaymentsView
            // 
            AccessibleDescription = "Send Service Ticket Received Payments To QuickBooks";
            BackColor = Color.Transparent;
            Controls.Add(_UltraPanel1);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Left);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Right);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Bottom);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Top);
            Font = new Font("Tahoma", 8.25f);
            Name = "QBSTReceivePaymentsView";
            Size = new Size(699, 531);
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            _UltraPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        private UltraToolbarsManager _UltraToolbarsManager1;

        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 is object)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 is object)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
                }
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Left;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Left = value;
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Right;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Right = value;
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Top;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Top = value;
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Bottom;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Bottom = value;
            }
        }

        private Infragistics.Win.Misc.UltraPanel _UltraPanel1;

        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraPanel1 = value;
            }
        }

        private GridTemplate QBControl;
        private UltraGrid _QBGrid;

        internal virtual UltraGrid QBGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QBGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QBGrid = value;
            }
        }

        private ComboBoxTool cboCorp;

        #region Ticket RelatedInvoices Corp Division
        public void LoadOrders()
        {
            if (cboCorp.SelectedIndex > -1)
            {
                Cursor = Cursors.WaitCursor;
                var c = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var ta = new DataTable("Payments");
                var da = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM QBSTReceivedPaymentsViewV7 Where CorporateDivisionID = @CorporateDivisionID", c);
                da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                da.Fill(ta);
                QBGrid.DataSource = ta;
                QBControl.GridName = "New QBST Received Payments";
                Cursor = Cursors.Default;
            }
        }

        private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            var comm = new System.Data.SqlClient.SqlCommand();
                            await Subs.GetQBPath(Conversions.ToInteger(cboCorp.Value));
                            var ReceivePmt = new QBPIntegration.ReceivePayment();
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in QBGrid.Selected.Rows)
                            {
                                if (r.IsDataRow)
                                {
                                    comm.CommandText = "UPDATE ProjectPaymentsReceived Set SentToAccounting = 1 WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("@ProjectPaymentReceivedID", r.Cells["ProjectPaymentReceivedID"].Value);
                                    Subs.PerformUpdateQry(comm);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                        }
                        finally
                        {
                            LoadOrders();
                        }

                        Cursor = Cursors.Default;
                        break;
                    }

                case "btnMarkAsSent":
                    {
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                        {
                            return;
                        }
                        // MARK AS SENT CODE
                        var comm = new System.Data.SqlClient.SqlCommand();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in QBGrid.Selected.Rows)
                        {
                            if (r.IsDataRow)
                            {
                                comm.CommandText = "UPDATE ProjectPaymentsReceived Set SentToAccounting = 1 WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@ProjectPaymentReceivedID", r.Cells["ProjectPaymentReceivedID"].Value);
                                Subs.PerformUpdateQry(comm);
                            }
                        }

                        LoadOrders();
                        break;
                    }

                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1 & ((ComboBoxTool)e.Tool).Value is object)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }
        #endregion Ticket RelatedInvoices Corp Division
    }
}
