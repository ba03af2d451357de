#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;
using Bill = QBPIntegration.Bill;
using ResaleNumError = QBPIntegration.ResaleNumError;

namespace lorleVo
{
    [DesignerGenerated()]
    public partial class QBPOInvoicesView : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                    Subs.POInvoiceListChanged -= LoadOrders;
                if (BackgroundWorker1.IsBusy)
                {
                    Interaction.MsgBox("e-manage is still checking for Paid Bills and Cannot Exit. Please wait until the progress bar disappears.");
                    return;
                }
                if (disposing && components is object)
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var appearance8 = new Infragistics.Win.Appearance();
            var ultraToolbar7 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var btnProduce = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var btnMarkSent = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var chkDoNotUpdate = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkDoNotUpdate", "");
            var checkForPaidinvoices = new Infragistics.Win.UltraWinToolbars.ButtonTool("checkForPaidinvoices");
            var checkPaidProgressBar = new Infragistics.Win.UltraWinToolbars.ProgressBarTool("DaysToCheck");
            var btnFullCheckForPaidBills = new Infragistics.Win.UltraWinToolbars.ButtonTool("FullCheckforPaidBills");
            var comboBoxTool8 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var valueList7 = new Infragistics.Win.ValueList(0);
            var ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var btnRefresh2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var btnMarkSent2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var chkDoNotUpdate2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkDoNotUpdate", "");
            var checkForPaidinvoices2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("checkForPaidinvoices");
            var checkPaidProgressBar2 = new Infragistics.Win.UltraWinToolbars.ProgressBarTool("DaysToCheck");
            var btnFullCheckForPaidBills2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FullCheckforPaidBills");
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraPanel1 = new System.Windows.Forms.Panel();
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 8.25F;
            this.UltraToolbarsManager1.Appearance = appearance8;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = (Infragistics.Win.UltraWinToolbars.MenuAnimationStyle)3;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar7.DockedColumn = 0;
            ultraToolbar7.DockedRow = 0;
            comboBoxTool1.InstanceProps.Width = 286;
            ultraToolbar7.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool1, btnRefresh, btnProduce, btnMarkSent, chkDoNotUpdate, checkForPaidinvoices, checkPaidProgressBar, btnFullCheckForPaidBills });
            ultraToolbar7.Settings.BorderStyleDocked = (Infragistics.Win.UIElementBorderStyle)16;
            ultraToolbar7.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar7.Settings.ToolSpacing = 8;
            ultraToolbar7.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar7 });
            comboBoxTool8.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool8.SharedPropsInternal.DisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)4;
            comboBoxTool8.ValueList = valueList7;
            ButtonTool12.SharedPropsInternal.Caption = "Send To QB";
            ButtonTool12.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnRefresh2.SharedPropsInternal.Caption = "Refresh";
            btnRefresh2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnMarkSent2.SharedPropsInternal.Caption = "Mark As Sent";
            btnMarkSent2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            chkDoNotUpdate2.SharedPropsInternal.Caption = "Do Not Update Vendor Info";
            chkDoNotUpdate2.SharedPropsInternal.DisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)4;
            checkForPaidinvoices2.SharedPropsInternal.Caption = "Check For Paid Bills";
            checkForPaidinvoices2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            checkPaidProgressBar2.SharedPropsInternal.Caption = "Checking Bills";
            checkPaidProgressBar2.SharedPropsInternal.DisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)4;
            checkPaidProgressBar2.SharedPropsInternal.Visible = false;
            checkPaidProgressBar2.Tag = "0";
            btnFullCheckForPaidBills2.SharedPropsInternal.Caption = "Full Check for Paid Bills";
            btnFullCheckForPaidBills2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool8, ButtonTool12, btnRefresh2, btnMarkSent2, chkDoNotUpdate2, checkForPaidinvoices2, checkPaidProgressBar2, btnFullCheckForPaidBills2 });
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1662, 36);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 1100);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1662, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 36);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 1064);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1662, 36);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 1064);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraPanel1.Location = new System.Drawing.Point(0, 36);
            this.UltraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(1662, 1064);
            this.UltraPanel1.TabIndex = 13;
            // 
            // BackgroundWorker1
            // 
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.BackgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
            this.BackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);	
            // 
            // QBPOInvoicesView
            // 
            this.AccessibleDescription = "Send Project Payables";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "QBPOInvoicesView";
            this.Size = new System.Drawing.Size(1662, 1100);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);

        }
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
            var QBExecute = new Bill(true);
        }
        private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Interaction.MsgBox(Interaction.GetSetting("mirevik", "Startup", "bPay", "0")  + " Vendor Bills were found and marked as paid in e-manage | ONE during this process");
            Interaction.SaveSetting("mirevik", "Startup", "bPay", "0");
            ((Infragistics.Win.UltraWinToolbars.ProgressBarTool)UltraToolbarsManager1.Tools["DaysToCheck"]).Value = 0;
            ((Infragistics.Win.UltraWinToolbars.ProgressBarTool)UltraToolbarsManager1.Tools["DaysToCheck"]).Maximum = 100;
            UltraToolbarsManager1.Tools["DaysToCheck"].SharedProps.Visible = false;
            UltraToolbarsManager1.Tools["DaysToCheck"].SharedProps.Tag = 0;
        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;
        internal System.Windows.Forms.Panel UltraPanel1;
        internal System.ComponentModel.BackgroundWorker BackgroundWorker1;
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
                if (_QBGrid != null)
                {
                    _QBGrid.DoubleClickRow -= QBGrid_DoubleClickRow;
                }

                _QBGrid = value;
                if (_QBGrid != null)
                {
                    _QBGrid.DoubleClickRow += QBGrid_DoubleClickRow;
                }
            }
        }
        private bool FullCheck;

        public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
        public QBPOInvoicesView() : base()
        {
            InitializeComponent();
            QBControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            UltraPanel1.Controls.Add(QBControl);
            QBGrid = QBControl.grid;

            cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(cboCorp);
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
            if (Conversions.ToBoolean(Interaction.GetSetting("mirevik", "Startup", "DoNotUpdateQBVendor", "False")))
            {
                UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                ((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked = true;
                UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            }

            Subs.POInvoiceListChanged += LoadOrders;
        }


        public QBPOInvoicesView(CorporateDivision corpDiv) : this()
        {
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            cboCorp.SharedProps.Visible = false;
        }
        public void LoadOrders()
        {
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value == null) return;
            this.Cursor = Cursors.WaitCursor; ;
            QBGrid.DataSource = null;
            var con = new SqlConnection(Functions.ADONet);
            var POInvoices = new DataSet("Invoices");
            var dtPOInvoices = new DataTable("POs");
            var dtInvoiceItems = new DataTable("Items");
            var adaInvoices = new SqlDataAdapter("SELECT * FROM PendingQBPOInvoicesViewV7  WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID Order By RecordType, POInvoiceID", con);
            adaInvoices.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
            adaInvoices.Fill(dtPOInvoices);
            dtPOInvoices.Columns.Add("Status", typeof(string));

            var adaAccounts = new SqlDataAdapter();
            var cmdAccounts = new SqlCommand();
            cmdAccounts.Connection = con;
            cmdAccounts.CommandText = "SELECT * FROM ProjectVendorInvoiceItemAccountViewV7 WHERE VendorInvoiceID in (SELECT POInvoiceID FROM PendingQBPOInvoicesViewV7  WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID)";
            cmdAccounts.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
            adaAccounts.SelectCommand = cmdAccounts;
            adaAccounts.Fill(dtInvoiceItems);
            POInvoices.Tables.Add(dtPOInvoices);
            POInvoices.Tables.Add(dtInvoiceItems);
            POInvoices.Relations.Add("Accounts", dtPOInvoices.Columns["POInvoiceID"], dtInvoiceItems.Columns["VendorInvoiceID"], false);
            QBGrid.DataSource = POInvoices;
            QBGrid.DataMember = "POs";
            QBControl.GridName = "New QBPO Invoices";

            this.Cursor = Cursors.Default;
            return;
        }

        private void QBGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.Band.Key == "POs")
            {
                if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "Project")
                {
                    var PO = new POInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POInvoiceID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["Projectid"].Value));
                    Subs.AddV7ToolWindow(PO, "Add / Edit Purchase Order Payable");
                    PO.Show();
                    PO.LoadQBAccountList();
                    PO.LoadExisting();
                }

                if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "ServiceTicket")
                {
                    var PO = new POInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POInvoiceID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POID"].Value), 0);
                    Subs.AddV7ToolWindow(PO, "Add / Edit Purchase Order Payable");
                    PO.LoadExisting();
                    PO.StartMe();
                    PO.Dock = DockStyle.Fill;
                }

                if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "Other")
                {
                    var PO = new POInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POInvoiceID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POID"].Value), 0);
                    Subs.AddV7ToolWindow(PO, "Add / Edit Purchase Order Payable");
                    PO.Show();
                    PO.LoadQBAccountList();
                    PO.LoadExisting();
                }

                if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "Inventory")
                {
                    var PO = new POInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POInvoiceID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["POID"].Value), Conversions.ToInteger(QBGrid.ActiveRow.Cells["Projectid"].Value));
                    Subs.AddV7ToolWindow(PO, "Add / Edit Inventory Purchase Order Payable");
                    PO.Show();
                    PO.LoadQBAccountList();
                    PO.LoadExisting();
                }
            }
        }

        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            var ResaleNumPopUpStr = new ResaleNumError();
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        foreach (var row in QBGrid.Selected.Rows)
                        {
                            if (row.Cells.Count == 0) { MessageBox.Show("One of the selected Vendor Bills errored and prevented others from succesfully sending to QB. Please try sending the bills again individually."); break;}
                            if (Conversions.ToString(row.Cells["RecordType"].Value) == "Project")
                            {
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps, async () =>
                                {
                                    await SendProjSelectedReceivables(row, ResaleNumPopUpStr);
                                }
                                , "Processing...");
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "ServiceTicket")
                            {
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps, async () =>
                                {
                                    await SendSTSelectedReceivables(row, ResaleNumPopUpStr);
                                }
                                , "Processing...");
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Other")
                            {
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps, async () =>
                                {
                                    await SendOtherSelectedReceivables(row, ResaleNumPopUpStr);
                                }
                                , "Processing...");
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Inventory")
                            {
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps, async () =>
                                {
                                    await SendInventorySelectedPayables(row, ResaleNumPopUpStr);
                                }
                                , "Processing...");
                            }
                        }

                        if (Interaction.MsgBox("Would you like e-manage to look for bills that have been paid? Please do not close this window until the progress bar in the toolbar above has disappeared if you answer yes", MsgBoxStyle.YesNo, "Check for Paid Bills?") == MsgBoxResult.Yes)
                        {
                            if (!BackgroundWorker1.IsBusy)
                                BackgroundWorker1.RunWorkerAsync();
                        }

                        if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                        }

                        LoadOrders();
                        break;
                    }
                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }

                case "btnMarkAsSent":
                    {
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                        {
                            return;
                        }

                        var cmdUpdate = new SqlCommand();
                        foreach (var row in QBGrid.Selected.Rows)
                        {
                            if (row.IsDataRow)
                            {
                                cmdUpdate.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = " + row.Cells["POInvoiceID"].Value;
                                Subs.PerformUpdateQry(cmdUpdate);
                            }
                        }

                        LoadOrders();
                        break;
                    }

                case "chkDoNotUpdate":
                    {
                        Interaction.SaveSetting("mirevik", "Startup", "DoNotUpdateQBVendor", ((StateButtonTool)e.Tool).Checked.ToString());
                        break;
                    }

                case "checkForPaidinvoices":
                    {
                        FullCheck = false;
                        if (!BackgroundWorker1.IsBusy)
                            BackgroundWorker1.RunWorkerAsync();
                        break;
                    }

                case "FullCheckforPaidBills":
                    {
                        FullCheck = true;
                        if (!BackgroundWorker1.IsBusy)
                            BackgroundWorker1.RunWorkerAsync();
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
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }
        private async Task SendProjSelectedReceivables(UltraGridRow x, ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var dCon = new SqlConnection(Functions.ADONet);
                dCon.Open();

                {
                    var bill = new Bill(((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked);
                }

                dCon.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occured during SendProjSelectedReceivables in Vendor Bills:" + Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private async Task SendSTSelectedReceivables(UltraGridRow x, ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var bill = new Bill(((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked);
                var dCon = new SqlConnection(Functions.ADONet);
                var dCom = new SqlCommand("", dCon);
                dCon.Open();

                if (x.IsDataRow)
                {
                    if (x.ChildBands[0].Rows.Count > 0)
                    {
                        try
                        {
                            if (await bill.AddBillAsync(ResaleNumPopUpStr, await Subs.GetVendorInvoiceAsync(Conversions.ToInteger(x.Cells["POInvoiceID"].Value))))
                            {
                                dCom.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = " + x.Cells["POInvoiceID"].Value;
                                Subs.PerformUpdateQry(dCom);
                                var dCon2 = new SqlConnection(Functions.ADONet);
                                var dCom2 = new SqlCommand("", dCon2);
                                dCon2.Open();
                                dCom2.CommandText = "InsertQBPostLogPayable @POInvoiceID";
                                dCom2.Parameters.AddWithValue("@POInvoiceID", x.Cells["POInvoiceID"].Value);
                                dCom2.ExecuteNonQuery();
                                dCon2.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            System.Console.WriteLine("Error received from QB during AddSTBill:" + Environment.NewLine + ex.Message);
                            XtraMessageBox.Show("Error received from QB during AddSTBill:" + Environment.NewLine + ex.Message);
                        }
                    }
                }

                dCon.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occured during SendSTSelectedReceivables in Vendor Bills:" + Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private async Task SendOtherSelectedReceivables(UltraGridRow x, ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var dCOm = new SqlCommand();
                {
                    var bill = new Bill(((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked);
                    if (x.IsDataRow)
                    {
                        if (x.ChildBands.Count > 0)
                        {
                            try
                            {
                                {
                                    if (await bill.AddBillAsync(ResaleNumPopUpStr, await Subs.GetVendorInvoiceAsync(Conversions.ToInteger(x.Cells["POInvoiceID"].Value))))
                                    {
                                        dCOm.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = " + x.Cells["POInvoiceID"].Value;
                                        Subs.PerformUpdateQry(dCOm);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddOtherBill:" + Environment.NewLine + ex.Message);
                                XtraMessageBox.Show("Error received from QB during AddOtherBill:" + Environment.NewLine + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occured during SendOtherSelectedReceivables in Vendor Bills:" + Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        private async Task SendInventorySelectedPayables(UltraGridRow x, ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var dCOm = new SqlCommand();
                {
                    var bill = new Bill(((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Toolbars[0].Tools["chkDoNotUpdate"]).Checked);
                    if (x.IsDataRow)
                    {
                        if (x.ChildBands.Count > 0)
                        {
                            try
                            {
                                {
                                    if (await bill.AddBillAsync(ResaleNumPopUpStr, await Subs.GetVendorInvoiceAsync(Conversions.ToInteger(x.Cells["POInvoiceID"].Value))))
                                    {
                                        dCOm.CommandText = "UPDATE POInvoices Set SendToAccounting = 1 WHERE POInvoiceID = " + x.Cells["POInvoiceID"].Value;
                                        Subs.PerformUpdateQry(dCOm);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddInventoryBill:" + Environment.NewLine + ex.Message);
                                XtraMessageBox.Show("Error received from QB during AddInventoryBill:" + Environment.NewLine + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occured during SendInventorySelectedPayables in Vendor Bills:" + Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }
    }
}
#pragma warning restore 1591
