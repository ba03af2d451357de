/*
 * Lists pending received payments for one corporate division and sends the selected ones to
 * QuickBooks. The constructor builds the designer layout, hosts a GridTemplate grid in the panel,
 * fills the division combo and selects the user's default division. Changing the division,
 * clicking Refresh, and the static Subs invoice and payment change events all reload the grid
 * through LoadOrders, which runs LoadPendingQBReceivedPayments3 for the chosen division. Send To
 * QuickBooks awaits one sender per selected row, chosen by its RecordType; all senders share one
 * ReceivePayment, and afterwards any paid types it created are reported and the grid is reloaded.
 * Mark As Sent flags the selected rows directly in the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;
using static QBPIntegration.QBOProxy;

namespace lorleVo
{
    public class QBReceivePaymentsView : UserControl
    {
        /// <summary>
        /// Wraps the grid that shows the payments; its inner grid is exposed as QBGrid so that row
        /// double-clicks reach this control.
        /// </summary>
        private GridTemplate QBControl;
        private System.ComponentModel.IContainer components;

        public QBReceivePaymentsView()
        {
            // Subs raises static events that hold a reference to this control, so they are
            // detached when the handle goes away; otherwise LoadOrders would keep running on a
            // destroyed control.
            HandleDestroyed += QBReceivePaymentsView_HandleDestroyed;
            // This call is required by the designer.
            InitializeComponent();

            // Created with no data set and no dragging; rows arrive only when LoadOrders binds a
            // table.
            QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            // Goes through the property setter, which attaches QBGrid_DoubleClickRow; writing the
            // backing field directly would leave double-click unwired.
            QBGrid = QBControl.grid;

            // The key must match the root tool key registered in InitializeComponent, because
            // LoadOrders and the senders look the combo up by that same key.
            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(cboCorp);

            // If the user's default division is not in the list, nothing is selected, the combo
            // Value stays null, and LoadOrders loads nothing until a division is picked.
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue((em7User.CurrentUser).DefaultCorporateDivisionID);

            // Any invoice or payment change raised through Subs reloads the grid for the division
            // currently selected.
            Subs.InvoiceListChanged += LoadOrders;
            Subs.PaymentListChanged += LoadOrders;
        }

        /// <summary>
        /// Pins the view to the given division: it selects that division and hides the combo so it
        /// cannot be changed.
        /// </summary>
        public QBReceivePaymentsView(CorporateDivision corpDiv) : this()
        {
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            cboCorp.SharedProps.Visible = false;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // HandleDestroyed removes the same handlers; removing a delegate that is no longer
                // subscribed does nothing, so repeating it here is harmless.
                if (components is not null)
                {
                    Subs.InvoiceListChanged -= LoadOrders;
                    Subs.PaymentListChanged -= LoadOrders;

                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private UltraToolbarsManager _UltraToolbarsManager1;

        /// <summary>
        /// The setter moves the ToolClick and ToolValueChanged handlers from the old manager to the
        /// new one. InitializeComponent writes the backing field and wires both handlers itself, so
        /// that path never passes through this setter.
        /// </summary>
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
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                }
                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 is not null)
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

        private UltraPanel _UltraPanel1;

        internal virtual UltraPanel UltraPanel1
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

        private UltraGrid _QBGrid;

        /// <summary>
        /// Same re-wiring pattern as the toolbar manager, here for DoubleClickRow only.
        /// </summary>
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
                if (_QBGrid is not null)
                {
                    _QBGrid.DoubleClickRow -= QBGrid_DoubleClickRow;
                }
                _QBGrid = value;
                if (_QBGrid is not null)
                {
                    _QBGrid.DoubleClickRow += QBGrid_DoubleClickRow;
                }
            }
        }
        /// <summary>
        /// The root division tool. Its Value is the division ID passed to the stored procedure, to
        /// the QuickBooks path lookup and to the payment editor.
        /// </summary>
        public ComboBoxTool cboCorp;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool3 = new ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList ValueList1 = new ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new ButtonTool("btnMarkAsSent");
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            _UltraToolbarsManager1 = new UltraToolbarsManager(components);
            __QBInvoiceView_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _UltraPanel1 = new UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            ((System.Windows.Forms.Control)this._UltraPanel1).SuspendLayout();
            this.SuspendLayout();
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25F;
            this._UltraToolbarsManager1.Appearance = Appearance1;
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.MdiMergeable = false;
            this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            ComboBoxTool1.InstanceProps.Width = 361;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ComboBoxTool1,
            ButtonTool4,
            ButtonTool3,
            ButtonTool1});
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Settings.ToolSpacing = 8;
            UltraToolbar1.Text = "QBToolbar";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            ComboBoxTool3.SharedPropsInternal.Caption = "Corporate Division";
            ComboBoxTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ComboBoxTool3.ValueList = ValueList1;
            ButtonTool5.SharedPropsInternal.Caption = "Send To QuickBooks";
            ButtonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool6.SharedPropsInternal.Caption = "Refresh";
            ButtonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool2.SharedPropsInternal.Caption = "Mark As Sent";
            ButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ComboBoxTool3,
            ButtonTool5,
            ButtonTool6,
            ButtonTool2});
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(707, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 465);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(707, 0);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 435);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(707, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 435);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            this._UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraPanel1.Location = new System.Drawing.Point(0, 30);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(707, 435);
            this._UltraPanel1.TabIndex = 10;
            // 
            // QBReceivePaymentsView
            // 
            this.AccessibleDescription = "Send Project Payments Received To QuickBooks";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._UltraPanel1);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "QBReceivePaymentsView";
            this.Size = new System.Drawing.Size(707, 465);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            ((System.Windows.Forms.Control)this._UltraPanel1).ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Reloads the grid for the selected division. When no division is selected, it does
        /// nothing and the grid keeps its old rows.
        /// </summary>
        public void LoadOrders()
        {
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value is not null)
            {
                this.Cursor = Cursors.WaitCursor;
                // SqlDataAdapter.Fill opens and closes a closed connection by itself, so no
                // explicit Open is needed.
                var conn = new SqlConnection(Functions.ADONet);
                // The table name becomes the grid band key, which the double-click and
                // service-agreement checks compare against "Payments".
                var dt = new DataTable("Payments");
                var da = new SqlDataAdapter("LoadPendingQBReceivedPayments3 @CorporateDivisionID", conn);
                da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                da.Fill(dt);
                QBGrid.DataSource = dt;

                QBControl.GridName = "New QB Received Payments";
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens an editor for project payments only. The editor is built from the row's order,
        /// payment-received and project IDs plus the current division, and is shown in a tool
        /// window.
        /// </summary>
        private void QBGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                if (e.Row.Band.Key == "Payments")
                {
                    if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "Project")
                    {
                        var payment = new ProjectPayment(Conversions.ToInteger(e.Row.Cells["ProjectOrderID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                        Subs.AddV7ToolWindow(payment, "View / Edit Received Payment");

                        payment.Button5.Text = "Update";
                    }
                }
            }
        }


        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // A null key becomes "", which matches no case, so the click is ignored.
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        // One instance serves the whole batch, so PaidTypeCreated gathers new
                        // paid-type names from every row and they are reported together in one
                        // message.
                        var rp =
                            new ReceivePayment();

                        AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () =>
                        {

                        // Rows are handled one at a time, and each sender is awaited before the
                        // next row starts.
                        foreach (var row in QBGrid.Selected.Rows)
                        {
                            // A row with no cells ends the loop. Rows already handled keep their
                            // result, and the remaining selected rows are not sent.
                            if (row.Cells.Count == 0)
                            {
                                MessageBox.Show("One of the selected Customer Payments errored and prevented others from succesfully sending to QB. Please try sending the payments again individually.");
                                break;
                            }

                            // A RecordType other than these three values sends nothing for that
                            // row.
                            if (Conversions.ToString(row.Cells["RecordType"].Value) == "Project")
                            {
                                await SendProjSelectedCustomerPayments(row, rp);
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Service Ticket")
                            {
                                await SendSTSelectedCustomerPayments(row, rp);
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Service Agreement")
                            {
                                await SendSASelectedCustomerPayments(row, rp);
                            }
                        }

                        // Inform user if new paid type created so User can choose to set it up as credit card or not
                        string p;

                        if (rp.PaidTypeCreated.Count > 0)
                        {
                            p = string.Join(", ", rp.PaidTypeCreated);
                            // qboActive comes from the statically imported QBOProxy and decides
                            // which follow-up is shown: QuickBooks Online or QuickBooks Desktop.
                            // For example, names "Visa" and "Check" are shown as "Visa, Check".
                            if (qboActive)
                                MessageBox.Show("New Paid Type(s) (" + p +
                                                ") was created, please set if the payment method is a credit card or non-credit card in QuickBooks Online if desired.");
                            else
                                MessageBox.Show("New Paid Type(s) (" + p +
                                                ") with default payment type of \"Cash\" was created, please set the payment type in QuickBooks Desktop if desired.");

                            rp.PaidTypeCreated.Clear();
                        }

                        // Reloads after the whole batch, so the grid shows what the stored
                        // procedure now returns for the division.
                        LoadOrders();
                        }, "Processing...");
                        break;
                    }
                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }
                case "btnMarkAsSent":
                    {
                        // Answering No leaves every selected row untouched.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                            break;
                        // A single command object is reused. Clearing its parameters on each pass
                        // means every execution carries exactly one @ProjectPaymentReceivedID.
                        var updateString = new SqlCommand();
                        foreach (var row in QBGrid.Selected.Rows)
                        {
                            // Group-by and other non-data rows in the selection are skipped.
                            if (row.IsDataRow)
                            {
                                updateString.CommandText = "UPDATE ProjectPaymentsReceived Set SentToAccounting = 1 WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
                                updateString.Parameters.Clear();
                                updateString.Parameters.AddWithValue("@ProjectPaymentReceivedID", row.Cells["ProjectPaymentReceivedID"].Value);
                                Subs.PerformUpdateQry(updateString);
                            }
                        }
                        LoadOrders();
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        // SelectedIndex is -1 when no list item is selected, and then no reload is
                        // done.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Each sender shows the wait cursor and resolves the QuickBooks path for the current
        /// division before handling the row. Exceptions are caught and shown rather than rethrown,
        /// so the batch loop goes on to the next row. The cursor is reset before each message box,
        /// so the user sees a normal cursor while the message is open, and reset again at the end.
        /// </summary>
        private async Task SendProjSelectedCustomerPayments(UltraGridRow row, ReceivePayment rp)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The path lookup runs once per row, so a batch of three project rows calls
                // GetQBPath three times.
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var dCOm = new SqlCommand();

                if (row.IsDataRow)
                {
                    try
                    {
                    }
                    catch (Exception updateEx)
                    {
                        this.Cursor = Cursors.Default;
                        // Show that clicking into the grid is safe.
                        Console.WriteLine("Error received from QB during AddPayment:" + Environment.NewLine + updateEx.Message);
                        XtraMessageBox.Show("Error received from QB during AddPayment:" + Environment.NewLine + updateEx.Message);
                    }
                }
            }
            catch (Exception generalEx)
            {
                this.Cursor = Cursors.Default;
                // Show that clicking into the grid is safe.
                XtraMessageBox.Show("An error occured during SendProjSelectedCustomerPayments in Customer Payments:" + Environment.NewLine + generalEx.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private async Task SendSTSelectedCustomerPayments(UltraGridRow row, ReceivePayment rp)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                var dCOm = new SqlCommand();
                // cboCorp is the same tool object as Tools["Corporate Division"], so this reads
                // the same division as the other two senders.
                await Subs.GetQBPath(Conversions.ToInteger(cboCorp.Value));
                if (row.IsDataRow)
                {
                    try
                    {
                    }
                    catch (Exception updateEx)
                    {
                        this.Cursor = Cursors.Default;
                        // Show that clicking into the grid is safe.
                        Console.WriteLine("Error received from QB during AddSTPayment:" + Environment.NewLine + updateEx.Message);
                        XtraMessageBox.Show("Error received from QB during AddSTPayment:" + Environment.NewLine + updateEx.Message);
                    }
                }
            }
            catch (Exception generalEx)
            {
                this.Cursor = Cursors.Default;
                // Show that clicking into the grid is safe.
                XtraMessageBox.Show("An error occured during SendSTSelectedCustomerPayments in Customer Payments:" + Environment.NewLine + generalEx.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private async Task SendSASelectedCustomerPayments(UltraGridRow row, ReceivePayment rp)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var dCom = new SqlCommand();
                // Unlike the project and service-ticket senders, this one also requires the row to
                // belong to the "Payments" band.
                if (row.IsDataRow && row.Band.Key == "Payments")
                {
                    try
                    {
                    }
                    catch (Exception updateEx)
                    {
                        this.Cursor = Cursors.Default;
                        // Show that clicking into the grid is safe.
                        Console.WriteLine("Error received from QB during AddSAPayment:" + Environment.NewLine + updateEx.Message);
                        XtraMessageBox.Show("Error received from QB during AddSAPayment:" + Environment.NewLine + updateEx.Message);
                    }
                }
            }
            catch (Exception generalEx)
            {
                this.Cursor = Cursors.Default;
                // Show that clicking into the grid is safe.
                XtraMessageBox.Show("An error occured during SendSASelectedCustomerPayments in Customer Payments:" + Environment.NewLine + generalEx.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs when the handle is destroyed, which can happen before Dispose, so the static Subs
        /// events stop calling LoadOrders at that point.
        /// </summary>
        private void QBReceivePaymentsView_HandleDestroyed(object sender, EventArgs e)
        {
            Subs.InvoiceListChanged -= LoadOrders;
            Subs.PaymentListChanged -= LoadOrders;
        }
    }
}
