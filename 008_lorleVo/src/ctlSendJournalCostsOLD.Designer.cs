using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

namespace lorleVo;

[DesignerGenerated]
public class ctlSendJournalCostsOLD : UserControl
{
        // Required by the Windows Form Designer
        private IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
	    try
	    {
		if (disposing)
		{
		    Subs.InvoiceListChanged -= new Subs.InvoiceListChangedEventHandler(LoadOrders);
		}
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
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            _QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(UltraToolbarsManager1)).BeginInit();
            UltraPanel1.SuspendLayout();
            base.SuspendLayout();
            UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25f;
            UltraToolbarsManager1.Appearance = appearance1;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            comboBoxTool1.InstanceProps.Width = 361;
            QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool1, buttonTool1, buttonTool2, buttonTool3 });
            QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 8;
            QBToolbar.Text = "QBToolbar";

            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { QBToolbar });
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.ValueList = valueList1;
            buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedPropsInternal.Caption = "Refresh";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			comboBoxTool2,
			buttonTool4,
			buttonTool5,
			buttonTool6});
            this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            _QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(587, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 381);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(587, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            _QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 351);
            _QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(587, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            _QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 351);
            _QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            UltraPanel1.Dock = DockStyle.Fill;
            UltraPanel1.Location = new System.Drawing.Point(0, 30);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(587, 351);
            UltraPanel1.TabIndex = 14;
            this.AccessibleDescription = "Send Journal Entries";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Name = "ctlSendJournalCosts";
            this.Size = new System.Drawing.Size(587, 381);

            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;

    private void UltraToolbarsManager1_ToolClick(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
	{
	    switch (e.Tool.Key ?? "")
	    {
		case "Send To QuickBooks":
		    AsyncButtonHelper.RunAsync(e.Tool.SharedProps, () => SendSelectedReceivables(), "Processing...");
		    break;
		case "btnRefresh":
		    LoadOrders();
		    break;
		case "btnMarkAsSent":
		    if (QBGrid.Selected.Rows.Count > 0)
		    {
			if (unchecked(Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks?", 
			    MsgBoxStyle.YesNo, "Confirm Override")) == MsgBoxResult.No)
			{
			    return;
			}
			var cmd = new SqlCommand();
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow df in QBGrid.Selected.Rows)
			{
			    if (df.IsDataRow)
			    {
				cmd.CommandText = "Update JournalCosts set senttoQB = 1 where JournalCostID = @JournalCostID";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@JournalCostID", df.Cells["JournalCostID"].Value);
				Subs.PerformUpdateQry(cmd);
			    }
			}
			LoadOrders();
		    }
		    break;
	    }
	}
	
	private void UltraToolbarsManager1_ToolValueChanged(Object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
	{
	    string Key;
	    string argsToolKey = e.Tool.Key ?? "";
	    Key = argsToolKey;
	    if (Key == "Corporate Division")
	    {
		if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
		    LoadOrders();
	    }
	}

	internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;

	internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;

	internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;

	internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;

	internal Infragistics.Win.Misc.UltraPanel UltraPanel1;

	private GridTemplate QBControl;
	private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

	internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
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
		   _QBGrid.KeyDown -= QBGrid_KeyDown;
	       }

	       _QBGrid = value;
	       if (_QBGrid != null)
	       {
		   _QBGrid.KeyDown += QBGrid_KeyDown;
	       }
	   }
	}
	public ctlSendJournalCostsOLD()
        {

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            this.UltraPanel1.ClientArea.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            cboCorp = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(cboCorp);
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
            Subs.InvoiceListChanged += new Subs.InvoiceListChangedEventHandler(LoadOrders);
        }

        public ctlSendJournalCostsOLD(CorporateDivision corpDiv)
            : this()
        {
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            cboCorp.SharedProps.Visible = false;
          }


        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            if (cboCorp.Value == null)
            {
                unchecked
                {
                    Interaction.MsgBox(
                                                         "Please supply a corporate division to view the listing of receivables to send to quickbooks");
	        }

	        Cursor = Cursors.Default;
	    }
	    else
	    {
	        int divisionId;
	        int.TryParse(Conversions.ToString(cboCorp.Value), out divisionId);
	        var dx = Subs.CreateDataTable("SELECT * FROM QBSendJournalEntriesView where corporateDivisionID = " + divisionId.ToString());
	        QBGrid.DataSource = dx;
	        QBControl.GridName = "QB Send Journal Entries";
	        Cursor = Cursors.Default;
	    }
	}
		
	private async Task SendSelectedReceivables()
	{
	    Cursor = Cursors.WaitCursor;
	    try
	    {
	        await Subs.GetQBPath(Conversions.ToInteger(cboCorp.Value));

                var q = new Journal();
                var JE = new QBPIntegration.ResaleNumError();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in QBGrid.Selected.Rows)
                {
                    if (r.IsDataRow)
                    {
                        if (r.Cells["ProjectID"].Value != System.DBNull.Value)
                        {
                            var C = new Customer();
                                           await C.CExistsAsync(Conversions.ToInteger(r.Cells["CompanyID"].Value), Conversions.ToInteger(cboCorp.Value), JE);
                            if (r.Cells["ProjectListIDQBO"].Value == System.DBNull.Value)
                            {
                                var J = new Job();
                                              await J.HandleJobAsync(Conversions.ToInteger(r.Cells["ProjectID"].Value), Conversions.ToInteger(r.Cells["ProjectOrderID"].Value), JE, 0);
                            }
                        }
                        else if (r.Cells["ServiceTicketID"].Value != System.DBNull.Value)
                        {
                            var cust = new Customer();
                                           await cust.CExistsAsync(Conversions.ToInteger(r.Cells["STBillToCompanyID"].Value), Conversions.ToInteger(cboCorp.Value), JE);
                            var job = new Job();
                                          await (Task<object>)job.HandleSTJobAsync(Conversions.ToInteger(r.Cells["ServiceTicketID"].Value), Conversions.ToInteger(cboCorp.Value), JE);
                        }
                        else if (r.Cells["VendorID"].Value != System.DBNull.Value)
                        {
                            var v = new Vendor();
                                        await v.VExistsAsync(Conversions.ToInteger(r.Cells["VendorID"].Value), Conversions.ToInteger(cboCorp.Value));
                        }
                    }
                }

                if (!string.IsNullOrEmpty(JE.ErrorMsg))
                {
                    XtraMessageBox.Show(JE.ErrorMsg);
                }
            }
	    catch (Exception ex)
	    {
	        Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occured during SendSelectedReceivables in Journal Entries:" + Environment.NewLine + ex.Message);
	    }
	    finally
	    {
	        LoadOrders();
	    }

            Cursor = Cursors.Default;
	}

    public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;

	private void QBGrid_KeyDown(object sender, KeyEventArgs e)
	{
	    if (e.KeyCode == Keys.Delete & QBGrid.Selected.Rows.Count > 0)
	    {
	        if (unchecked(Interaction.MsgBox("Are you sure you want to delete the selected journal cost entries?", MsgBoxStyle.YesNo, "Confirm Delete")) == MsgBoxResult.Yes)
	        {
                    var cnn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cnn);
                    cnn.Open();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow xx in QBGrid.Selected.Rows)
                    {
                        cmd.CommandText = "Delete from JournalCosts where JournalCostID = @JournalCostID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@JournalCostID", xx.Cells["JournalCostID"].Value);
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                    QBGrid.DeleteSelectedRows(false);
	        }
	    }
        }
}
