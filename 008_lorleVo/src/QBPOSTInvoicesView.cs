/*
 * Lists vendor payables pending for one corporate division and sends the selected ones to
 * QuickBooks as bills. LoadOrders reads the division from the toolbar combo and queries two views:
 * parent invoices and their item rows. It relates the two tables in a new DataSet and binds that
 * to the grid of an embedded GridTemplate. Toolbar clicks send bills, mark rows as sent by hand,
 * refresh, or save the "do not update vendor" flag, and each path that writes to the database
 * reloads the grid afterwards. The constructor subscribes LoadOrders to Subs.POInvoiceListChanged
 * and Dispose unsubscribes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using SqlClient = System.Data.SqlClient;
using Functions = lorleVo.Functions;
using QBPIntegration;
using jalvoTec;

namespace lorleVo
{
    public class QBPOSTInvoicesView : UserControl
    {
        /// <summary>
        /// Created in the constructor and docked in UltraPanel1; its grid becomes QBGrid, and
        /// LoadOrders sets its GridName.
        /// </summary>
        GridTemplate QBControl;

        #region Designer

        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        /// <summary>
        /// The setter moves the DoubleClickRow handler from the old grid to the new one, so only
        /// the current grid opens the payable editor; assigning null just detaches it.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            get { return _QBGrid; }
            set
            {
                if (_QBGrid != null)
                {
                    _QBGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.QBGrid_DoubleClickRow);
                }
                _QBGrid = value;
                if (_QBGrid != null)
                {
                    _QBGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.QBGrid_DoubleClickRow);
                }
            }
        }

        /// <summary>
        /// Each tool is added twice: once as a toolbar instance and once as the shared definition
        /// that holds its caption. The handlers look tools up by key ("Corporate Division", "Send
        /// To QuickBooks", "btnRefresh", "btnMarkAsSent", "chkDoNotUpdate"), so renaming a key
        /// breaks those lookups and switch cases.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkDoNotUpdate", "");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkDoNotUpdate", "");
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            this._QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25F;
            this.UltraToolbarsManager1.Appearance = appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = (Infragistics.Win.UltraWinToolbars.MenuAnimationStyle)3;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            comboBoxTool1.InstanceProps.Width = 301;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                comboBoxTool1,
                buttonTool1,
                buttonTool2,
                buttonTool3,
                stateButtonTool1});
            ultraToolbar1.Settings.BorderStyleDocked = (Infragistics.Win.UIElementBorderStyle)16;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 8;
            ultraToolbar1.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                ultraToolbar1});
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.ValueList = valueList1;
            buttonTool4.SharedPropsInternal.Caption = "Send To QB";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedPropsInternal.Caption = "Refresh";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool2.SharedPropsInternal.Caption = "Do Not Update Vendor Info";
            stateButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                comboBoxTool2,
                buttonTool4,
                buttonTool5,
                buttonTool6,
                stateButtonTool2});
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(812, 30);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 501);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(812, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 471);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(812, 30);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 471);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraPanel1.Location = new System.Drawing.Point(0, 30);
            this.UltraPanel1.Name = "_UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(812, 471);
            this.UltraPanel1.TabIndex = 9;
            // 
            // QBPOSTInvoicesView
            // 
            this.AccessibleDescription = "Send Service Ticket Payables To QuickBooks";
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "QBPOSTInvoicesView";
            this.Size = new System.Drawing.Size(812, 501);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Form Events

        // Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Removing LoadOrders from POInvoiceListChanged stops list-change notifications from
            // reloading a control that has been disposed.
            if (disposing)
            {
                if (!(components == null))
                {
                    // Unsubscribe from events before disposing
                    Subs.POInvoiceListChanged -= LoadOrders;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent must run first so the panel and tools exist. When the saved setting
        /// is true, the ToolClick handler is detached while the checkbox is set, so checking it
        /// does not trigger the handler that saves the setting.
        /// </summary>
        public QBPOSTInvoicesView()
        {
            InitializeComponent();               
            
            // Instantiate new GridTemplate and add to the panel
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            QBGrid = QBControl.grid;

            // Populate the division dropdown
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ddtoolbar = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(ddtoolbar);

            // With exactly one division, it is selected automatically. With several, no rows load
            // until the user picks one or clicks Refresh.
            if (ddtoolbar.ValueList.ValueListItems.Count == 1)
            {
                ddtoolbar.SelectedIndex = 0;
            }

            // Load the setting
            if (Interaction.GetSetting("mirevik", "Startup", "DoNotUpdateQBVendor", "False").ToBoolean() == true)
            {
                // remove event handler
                UltraToolbarsManager1.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
                ((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked = true;
                // re-add toolclick event handler
                UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            }

            // Subscribe to POInvoiceListChanged
            Subs.POInvoiceListChanged += LoadOrders;
        }
        #endregion

        #region Load Order Data

        /// <summary>
        /// Builds a new DataSet on every call, so rows that were sent or marked drop out after a
        /// reload.
        /// </summary>
        public void LoadOrders()
        {            
            Cursor = Cursors.WaitCursor;

            // Create connection
            SqlClient.SqlConnection adoDotNetConn = new SqlClient.SqlConnection(Functions.ADONet);            

            // Configure the data adapters,
            DataSet DCOrders = new DataSet("Invoices");
            DataTable DTPurchaseOrders = new DataTable("POs");
            DataTable DTPOItems = new DataTable("Items");

            // When no division is selected, the parameter is DBNull, and the equality test in the
            // WHERE clause then matches no rows.
            object divisionID = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value;
            SqlClient.SqlDataAdapter sdaPurchaseOrders = new SqlClient.SqlDataAdapter("SELECT * FROM PendingQBPOSTInvoicesViewV7 WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID Order By POInvoiceID", adoDotNetConn);
            sdaPurchaseOrders.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", divisionID);
            sdaPurchaseOrders.Fill(DTPurchaseOrders);
            // Adds an empty string column to every invoice row after the fill.
            DTPurchaseOrders.Columns.Add("Status", typeof(string));

            SqlClient.SqlDataAdapter dapter = new SqlClient.SqlDataAdapter();
            SqlClient.SqlCommand myCommand = new SqlClient.SqlCommand();
            myCommand.Connection = adoDotNetConn;

            myCommand.Connection = adoDotNetConn;
            // The subquery repeats the parent filter, so the item rows belong to the same invoices
            // as the parent table.
            myCommand.CommandText = "SELECT * FROM ProjectVendorInvoiceItemAccountViewV7 WHERE VendorInvoiceID in (SELECT poinvoiceID FROM PendingQBPOstInvoicesViewV7  WHERE QBInvoice = 1 and corporateDivisionID = @CorporateDivisionID)";
            myCommand.Parameters.AddWithValue("@CorporateDivisionID", divisionID);
            dapter.SelectCommand = myCommand;
            dapter.Fill(DTPOItems);
            
            DCOrders.Tables.Add(DTPurchaseOrders);
            // The relation that follows links POInvoiceID to VendorInvoiceID and passes false, so
            // no constraints are created. The items become the child band that the send path
            // checks through ChildBands[0].
            DCOrders.Tables.Add(DTPOItems);

            // Build relationship
            DCOrders.Relations.Add("Accounts", DTPurchaseOrders.Columns["POInvoiceID"], DTPOItems.Columns["VendorInvoiceID"], false);

            // Populate the grid with POs data
            QBGrid.DataSource = DCOrders;
            // Makes "POs" the root band, which is the key the double-click handler tests for.
            QBGrid.DataMember = "POs";
            QBControl.GridName = "New QBST Invoices";

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only top-level invoice rows open the editor; double-clicking a child item row does
        /// nothing. The IDs are read from ActiveRow.
        /// </summary>
        private void QBGrid_DoubleClickRow(Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.Band.Key == "POs")
            {
                POInvoice POInvoice = new POInvoice(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value.ToInteger(), QBGrid.ActiveRow.Cells["POInvoiceID"].Value.ToInteger(), QBGrid.ActiveRow.Cells["POID"].Value.ToInteger(), 0);

                // display v7 tool window 
                Subs.AddV7ToolWindow(POInvoice, "Add / Edit Purchase Order Payable");

                POInvoice.LoadExisting();
                POInvoice.StartMe();
                POInvoice.Dock = DockStyle.Fill;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The handler is async void, so the toolbar does not wait for it. A bill send that is
        /// still running can overlap a second click.
        /// </summary>
        private async void UltraToolbarsManager1_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":                    
                    Cursor = Cursors.WaitCursor;

                    // Resolves the QuickBooks path for the selected division before any bill is
                    // built.
                    await Subs.GetQBPath(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)(UltraToolbarsManager1.Tools)["Corporate Division"]).Value.ToInteger());

                    try
                    {
                        // The Bill receives the current checked state of "Do Not Update Vendor
                        // Info".
                        QBPIntegration.Bill SendBill = new QBPIntegration.Bill(((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked);

                        SqlClient.SqlConnection dCon = new SqlClient.SqlConnection(Functions.ADONet);                        
                        SqlClient.SqlCommand dCom = new SqlClient.SqlCommand("", dCon);
                        dCon.Open();
                        // Collects resale-number messages across all rows so they appear in one
                        // box after the loop.
                        ResaleNumError ResaleNumPopUpStr = new ResaleNumError();

                        foreach (UltraGridRow x in QBGrid.Selected.Rows)
                        {
                            if (x.IsDataRow)
                            {
                                // Invoices with no item rows are skipped and stay pending.
                                if (x.ChildBands[0].Rows.Count > 0)
                                {
                                    // The database is only marked and logged after AddBillAsync
                                    // returns true. A failed bill leaves SendToAccounting
                                    // unchanged, so the invoice reappears after the reload.
                                    if (await SendBill.AddBillAsync(ResaleNumPopUpStr, await Subs.GetVendorInvoiceAsync(x.Cells["POInvoiceID"].Value.ToInteger())))
                                    {
                                        // update the po to indicate it is synched with qb
                                        dCom.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = " + x.Cells["POInvoiceID"].Value.ToInteger();
                                        // dCom is reused. The first text runs through
                                        // PerformUpdateQry, and the second calls
                                        // InsertQBPostLogPayable with the invoice ID on the
                                        // connection opened above.
                                        Subs.PerformUpdateQry(dCom);
                                        dCom.CommandText = "InsertQBPostLogPayable " + x.Cells["POInvoiceID"].Value.ToInteger();
                                        dCom.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                        }
                        dCon.Close();
                    }
                    catch (Exception exc)
                    {
                        // An exception stops the loop, so rows already sent stay marked and later
                        // rows are not attempted. For example, if the third of five selected rows
                        // throws, the first two are marked and the reload shows the other three.
                        Cursor = Cursors.Default;
                        Interaction.MsgBox(exc.Message, MsgBoxStyle.OkOnly);
                        return;
                    }
                    finally
                    {
                        // Runs after both success and error, so the grid always reflects what was
                        // marked.
                        this.LoadOrders();
                    }
                    // Reached only on success; the catch path resets the cursor itself before
                    // returning.
                    Cursor = Cursors.Default;
                    break;
                case "btnRefresh":
                    LoadOrders();
                    break;
                case "btnMarkAsSent":
                    // Answering No leaves the database and the grid unchanged.
                    if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                        return;
                    SqlClient.SqlCommand ocom = new SqlClient.SqlCommand();                    
                    // Marks every selected data row as sent without contacting QuickBooks or
                    // writing a log entry. Unlike the send path, it does not check for item rows.
                    foreach (UltraGridRow row in QBGrid.Selected.Rows)
                    {
                        if (row.IsDataRow)
                        {
                            ocom.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = " + row.Cells["POInvoiceID"].Value.ToInteger();
                            Subs.PerformUpdateQry(ocom);
                        }
                    }
                    LoadOrders();
                    break;
                case "chkDoNotUpdate":
                    // Stored as "True" or "False" text, which the constructor reads back with
                    // ToBoolean.
                    Interaction.SaveSetting("mirevik", "Startup", "DoNotUpdateQBVendor", ((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool).Checked.ToString());
                    break;
            }
        }

        void UltraToolbarsManager1_ToolValueChanged(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            string tmpKey = e.Tool.Key ?? "";
            switch (tmpKey)
            {
                case "Corporate Division":
                    // A SelectedIndex of -1 means no list item is selected, so the grid is not
                    // reloaded.
                    if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                    {
                        LoadOrders();
                    }
                    break;
            }
        }
        #endregion
    }
}
