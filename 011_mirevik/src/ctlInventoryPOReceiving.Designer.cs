using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Runtime.CompilerServices;
using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Infragistics.Win;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ComponentModel;

namespace mirevik;

[DesignerGenerated()]
public class ctlInventoryPOReceiving : UserControl
{

    // UserControl overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
                components.Dispose();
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
        var Infragistics_Appearance3 = new Infragistics.Win.Appearance();
        var Infragistics_Appearance8 = new Infragistics.Win.Appearance();
        var Infragistics_Appearance1 = new Infragistics.Win.Appearance();
        Panel4 = new Panel();
        Panel1 = new Panel();
        Panel3 = new Panel();
        UltraSplitter1 = new UltraSplitter();
        UltraSplitter1.SplitterDragCompleted += UltraSplitter1_SplitterDragCompleted;
        Panel2 = new Panel();
        UltraLabel1 = new UltraLabel();
        txtBinLoc = new UltraTextEditor();
        txtBinLoc.EditorButtonClick += txtBinLoc_EditorButtonClick;
        var editorButton1 = new EditorButton();
        Button1 = new UltraButton();
        Button1.Click += Button1_Click;
        Button2 = new UltraButton();
        Button2.Click += Button2_Click;
        UltraPanel1 = new UltraPanel();
        btnPrintPalletLabel = new UltraButton();
        btnPrintPalletLabel.Click += btnPrintPalletLabel_Click;
        Panel1.SuspendLayout();
        Panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtBinLoc).BeginInit();
        UltraPanel1.ClientArea.SuspendLayout();
        UltraPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // Panel4
        // 
        Panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
        Panel4.Location = new Point(2, 3);
        Panel4.Name = "Panel4";
        Panel4.Size = new Size(735, 194);
        Panel4.TabIndex = 0;
        // 
        // Panel1
        // 
        Panel1.AutoScroll = true;
        Panel1.AutoScrollMinSize = new Size(712, 500);
        Panel1.Controls.Add(Panel3);
        Panel1.Controls.Add(UltraSplitter1);
        Panel1.Controls.Add(Panel2);
        Panel1.Dock = DockStyle.Fill;
        Panel1.Location = new Point(0, 0);
        Panel1.Name = "Panel1";
        Panel1.Size = new Size(740, 532);
        Panel1.TabIndex = 0;
        // 
        // Panel3
        // 
        Panel3.Dock = DockStyle.Fill;
        Panel3.Location = new Point(0, 236);
        Panel3.Name = "Panel3";
        Panel3.Size = new Size(740, 296);
        Panel3.TabIndex = 2;
        // 
        // UltraSplitter1
        // 
        UltraSplitter1.BackColor = Color.Transparent;
        UltraSplitter1.Dock = DockStyle.Top;
        UltraSplitter1.Location = new Point(0, 230);
        UltraSplitter1.Name = "UltraSplitter1";
        UltraSplitter1.RestoreExtent = 228;
        UltraSplitter1.Size = new Size(740, 6);
        UltraSplitter1.TabIndex = 3;
        // 
        // Panel2
        // 
        Panel2.Controls.Add(btnPrintPalletLabel);
        Panel2.Controls.Add(UltraLabel1);
        Panel2.Controls.Add(txtBinLoc);
        Panel2.Controls.Add(Button1);
        Panel2.Controls.Add(Button2);
        Panel2.Controls.Add(Panel4);
        Panel2.Dock = DockStyle.Top;
        Panel2.Location = new Point(0, 0);
        Panel2.Name = "Panel2";
        Panel2.Size = new Size(740, 230);
        Panel2.TabIndex = 0;
        // 
        // UltraLabel1
        // 
        UltraLabel1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
        UltraLabel1.Location = new Point(8, 206);
        UltraLabel1.Name = "UltraLabel1";
        UltraLabel1.Size = new Size(81, 14);
        UltraLabel1.TabIndex = 362;
        UltraLabel1.Text = "Bin Location";
        // 
        // txtBinLoc
        // 
        txtBinLoc.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
        editorButton1.Text = "Update Selected Rows";
        txtBinLoc.ButtonsRight.Add(editorButton1);
        txtBinLoc.Location = new Point(92, 202);
        txtBinLoc.Name = "txtBinLoc";
        txtBinLoc.Size = new Size(273, 21);
        txtBinLoc.TabIndex = 361;
        // 
        // Button1
        // 
        Button1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
        Infragistics_Appearance3.FontData.Name = "Tahoma";
        Infragistics_Appearance3.FontData.SizeInPoints = 8.25f;
        Button1.Appearance = Infragistics_Appearance3;
        Button1.Font = new Font("Tahoma", 7.75f);
        Button1.ImeMode = ImeMode.NoControl;
        Button1.Location = new Point(493, 201);
        Button1.Name = "Button1";
        Button1.Size = new Size(98, 24);
        Button1.TabIndex = 359;
        Button1.Text = "Print Receiver(s)";
        // 
        // Button2
        // 
        Button2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
        Infragistics_Appearance8.FontData.Name = "Tahoma";
        Infragistics_Appearance8.FontData.SizeInPoints = 8.25f;
        Button2.Appearance = Infragistics_Appearance8;
        Button2.Font = new Font("Tahoma", 7.75f);
        Button2.ImeMode = ImeMode.NoControl;
        Button2.Location = new Point(593, 201);
        Button2.Name = "Button2";
        Button2.Size = new Size(144, 24);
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
        UltraPanel1.Dock = DockStyle.Fill;
        UltraPanel1.Location = new Point(0, 0);
        UltraPanel1.Name = "UltraPanel1";
        UltraPanel1.Size = new Size(740, 532);
        UltraPanel1.TabIndex = 17;
        // 
        // btnPrintPalletLabel
        // 
        btnPrintPalletLabel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
        Infragistics_Appearance1.FontData.Name = "Tahoma";
        Infragistics_Appearance1.FontData.SizeInPoints = 8.25f;
        btnPrintPalletLabel.Appearance = Infragistics_Appearance1;
        btnPrintPalletLabel.Font = new Font("Tahoma", 7.75f);
        btnPrintPalletLabel.ImeMode = ImeMode.NoControl;
        btnPrintPalletLabel.Location = new Point(392, 201);
        btnPrintPalletLabel.Name = "btnPrintPalletLabel";
        btnPrintPalletLabel.Size = new Size(98, 24);
        btnPrintPalletLabel.TabIndex = 363;
        btnPrintPalletLabel.Text = "Print Label";
        // 
        // ctlInventoryPOReceiving
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(UltraPanel1);
        Name = "ctlInventoryPOReceiving";
        Size = new Size(740, 532);
        Panel1.ResumeLayout(false);
        Panel2.ResumeLayout(false);
        Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtBinLoc).EndInit();
        UltraPanel1.ClientArea.ResumeLayout(false);
        UltraPanel1.ResumeLayout(false);
        Load += Receiving_Load;
        ResumeLayout(false);
    }

    internal virtual Panel Panel4 { get; set; }

    internal virtual Panel Panel1 { get; set; }

    internal virtual Panel Panel3 { get; set; }

    internal virtual UltraSplitter UltraSplitter1 { get; set; }

    internal virtual Panel Panel2 { get; set; }
    internal virtual UltraLabel UltraLabel1 { get; set; }

    internal virtual UltraTextEditor txtBinLoc { get; set; }

    private UltraButton Button1;
    private UltraButton Button2;
    private UltraPanel UltraPanel1;
    private UltraButton btnPrintPalletLabel;

    private GridTemplate POControl;
    private UltraGrid _POGrid;

    internal virtual UltraGrid POGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _POGrid;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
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
    private UltraGrid _POItemsGrid;

    internal virtual UltraGrid POItemsGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _POItemsGrid;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_POItemsGrid != null)
            {
                _POItemsGrid.AfterEnterEditMode -= POItemsGrid_AfterEnterEditMode;
                _POItemsGrid.AfterExitEditMode -= POItemsGrid_AfterExitEditMode;
            }

            _POItemsGrid = value;
            if (_POItemsGrid != null)
            {
                _POItemsGrid.AfterEnterEditMode += POItemsGrid_AfterEnterEditMode;
                _POItemsGrid.AfterExitEditMode += POItemsGrid_AfterExitEditMode;
            }
        }
    }

    private int InvWarehouseID;

    public ctlInventoryPOReceiving(int IWarehouse)
    {
        InitializeComponent();
        InvWarehouseID = IWarehouse;
        POControl = new GridTemplate(null, "", DragRecordType.PurchaseOrder);
        POControl.Dock = DockStyle.Fill;
        Panel4.Controls.Add(POControl);
        POGrid = POControl.grid;
        POItemsControl = new GridTemplate(null, "", DragRecordType.None);
        POItemsControl.Dock = DockStyle.Fill;
        Panel3.Controls.Add(POItemsControl);
        POItemsGrid = POItemsControl.grid;
        ListReceiving();
    }

    public void ListReceiving()
    {
        SqlConnection epmconn = new SqlConnection(Functions.ADONet);
        SqlCommand epmcmd = new SqlCommand("", epmconn);
        var epmdt = new DataTable("POListing");
        var epmda = new SqlDataAdapter();
        epmcmd.CommandText = "Select * from InvPOReceiving";
        epmda.SelectCommand = epmcmd;
        epmda.Fill(epmdt);
        POGrid.DataSource = epmdt;
        POControl.GridName = "Inv PO Receiving Grid";
        POGrid.DisplayLayout.Bands["POListing"].Columns["BinLocation"].CellActivation = Activation.AllowEdit;
        POGrid.DisplayLayout.Bands["POListing"].Columns["BinLocation"].CellClickAction = CellClickAction.EditAndSelectText;
        POGrid.DisplayLayout.Bands["POListing"].Columns["ReceivedDate"].CellActivation = Activation.AllowEdit;
        POGrid.DisplayLayout.Bands["POListing"].Columns["ReceivedDate"].CellClickAction = CellClickAction.EditAndSelectText;
    }

    public void ListPOItems()
    {
        string poNums = null;
        if (POGrid.Selected.Rows.Count > 0)
        {
            foreach (UltraGridRow r in POGrid.Selected.Rows)
            {
                if (r.IsDataRow)
                    poNums = poNums + Conversions.ToString(r.Cells["POID"].Value + ",");
            }
        }

        if (!string.IsNullOrEmpty(poNums))
        {
            if ((poNums.TrimEnd(',') ?? "") == (OldPoNums ?? ""))
                return;
            poNums = poNums.TrimEnd(',');
            OldPoNums = poNums;
            DataTable epmdt = subs.CreateDataTable("SElect * from InventoryPOItemsReceiving Where POID in (" + poNums + ")");
            epmdt.TableName = "Receving Qty";
            POItemsGrid.DataSource = epmdt;
            POItemsControl.GridName = "Receiving PO Items V7";
            POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["ReceivedToday"].CellActivation = Activation.AllowEdit;
            POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["ReceivedToday"].CellClickAction = CellClickAction.EditAndSelectText;
            POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["BinLocation"].CellActivation = Activation.AllowEdit;
            POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["BinLocation"].CellClickAction = CellClickAction.EditAndSelectText;
        }
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        string binLoc = "";
        string bl = "";
        UltraGridRow r;
        if (POGrid.Selected.Rows[0].Cells["BinLocation"].Value != System.DBNull.Value)
        {
            binLoc = Conversions.ToString(POGrid.Selected.Rows[0].Cells["BinLocation"].Value);
        }

        if (POItemsGrid.Selected.Rows.Count == 0)
        {
            if (Interaction.MsgBox("No items were selected for receiving. Would you like to receive all items?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                POItemsGrid.Selected.Rows.AddRange((UltraGridRow[])POItemsGrid.Rows.All);
                foreach (UltraGridRow currentR in POItemsGrid.Selected.Rows)
                {
                    r = currentR;
                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(r.Cells["Balance"].Value, 0, false))))
                    {
                        if (RuntimeHelpers.GetObjectValue(r.Cells["ReceivedToday"].Value) != System.DBNull.Value && Conversions.ToInteger(r.Cells["ReceivedToday"].Value) == 0)
                        {
                            r.Cells["ReceivedToday"].Value = r.Cells["Balance"].Value;
                            r.Cells["Balance"].Value = 0;
                        }
                    }
                }
            }
            else
                return;
        }
        else
        {
            foreach (UltraGridRow currentR1 in POItemsGrid.Selected.Rows)
            {
                r = currentR1;
                if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(r.Cells["Balance"].Value, 0, false))))
                {
                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(r.Cells["ReceivedToday"].Value, 0, false))))
                    {
                        r.Cells["ReceivedToday"].Value = r.Cells["Balance"].Value;
                        r.Cells["Balance"].Value = 0;
                    }
                }
            }
        }

        SqlConnection epmconn = new SqlConnection(Functions.ADONet);
        SqlCommand epmcmd = new SqlCommand("", epmconn);
        epmconn.Open();
        if (POItemsGrid.Selected.Rows.Count > 0)
        {
            foreach (UltraGridRow currentR2 in POItemsGrid.Selected.Rows)
            {
                r = currentR2;
                if (r.IsDataRow)
                {
                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(r.Cells["ReceivedToday"].Value, 0, false))))
                    {
                        if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(r.Cells["BinLocation"].Value, "", false))))
                        {
                            bl = Conversions.ToString(r.Cells["BinLocation"].Value);
                        }
                        else
                        {
                            bl = binLoc;
                        }

                        epmcmd.Parameters.Clear();
                        epmcmd.CommandText = "Update ProjectPurchaseOrderItems set Received = Received + @ReceivedToday where ProjectPOItemID = @ProjectPOItemID";
                        epmcmd.Parameters.AddWithValue("@ReceivedToday", r.Cells["ReceivedToday"].Value);
                        epmcmd.Parameters.AddWithValue("@ProjectPOItemID", r.Cells["ProjectPOItemID"].Value);
                        epmcmd.ExecuteNonQuery();
                        if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(r.Cells["IsSerialized"].Value, 0, false))))
                        {
                            epmcmd.Parameters.Clear();
                            epmcmd.CommandText = string.Format("Update Top ({0}) InventoryStockItems Set ReceivedDate = @ReceivedDate, BinLocation = @BinLocation, Type = 'Received' where ProjectPOItemID = @ProjectPOItemID", (double)r.Cells["ReceivedToday"].Value * (double)r.Cells["PurchaseConversion"].Value);
                            epmcmd.Parameters.AddWithValue("@ReceivedDate", DateTime.Now.ToShortDateString());
                            epmcmd.Parameters.AddWithValue("@BinLocation", bl);
                            epmcmd.Parameters.AddWithValue("@ProjectPOItemID", r.Cells["ProjectPOItemID"].Value);
                            epmcmd.ExecuteNonQuery();
                        }
                        else
                        {
                            var serform = new ctlReceiveSerializedInventory(Conversions.ToInteger(r.Cells["ProjectPOItemID"].Value), Conversions.ToInteger(r.Cells["ReceivedToday"].Value));
                            subs.AddV7ToolWindowDialog(serform, "Receive Serialized Inventory Items");
                        }

                        bl = "";
                    }
                }
            }
        }

        epmconn.Close();
        ListPOItems();
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        if (POGrid.Selected.Rows.Count > 0)
        {
            foreach (UltraGridRow p in POGrid.Selected.Rows)
            {
                var epwindow = new NewReport("InventoryReceiver", em7User.CurrentUser.UserID.ToString(), Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(p.Cells["POID"].Value, "@"), p.Cells["AssignedPO"].Value)), "", null, null);
                epwindow.AccessibleDescription = Conversions.ToString(Operators.ConcatenateObject("Receiver for PO # ", p.Cells["AssignedPO"].Value));
                subs.AddNewMDIWindow(epwindow);
            }
        }
    }

    private void btnPrintPalletLabel_Click(object sender, EventArgs e)
    {
        if (POGrid.Selected.Rows.Count > 0)
        {
            foreach (UltraGridRow p in POGrid.Selected.Rows)
            {
                var epwindow = new NewReport("Pallet", Functions.UserID.ToString(), Conversions.ToString(p.Cells["ProjectPOAcknowledgementID"].Value), 0.ToString(), null, null);
                epwindow.AccessibleDescription = Conversions.ToString(Operators.ConcatenateObject("Pallet Label for Ack # ", p.Cells["AcknowledgementNumber"].Value));
                subs.AddNewMDIWindow(epwindow);
            }
        }
    }

    private void POGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        SqlConnection epmconn = new SqlConnection(Functions.ADONet);
        SqlCommand epmcmd = new SqlCommand("", epmconn);
        epmconn.Open();
        switch (e.Cell.Column.Key ?? "")
        {
            case "BinLocation":
                {
                    if (e.Cell.Value == System.DBNull.Value)
                    {
                        if (Interaction.MsgBox("Are you sure you would like to CLEAR the bin location on all Items?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
                        {
                            epmcmd.Parameters.Clear();
                            epmcmd.CommandText = "Update InventoryStockItems Set BinLocation = '' where ProjectPOItemID in (Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = @POID)";
                            epmcmd.Parameters.AddWithValue("@POID", e.Cell.Row.Cells["POID"].Value);
                            epmcmd.ExecuteNonQuery();
                        }
                    }
                    else if (POItemsGrid.Selected.Rows.Count > 0)
                    {
                        if (Interaction.MsgBox("Would you like to update all selected items for this PO to this bin location?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
                        {
                            foreach (UltraGridRow r in POItemsGrid.Selected.Rows)
                            {
                                epmcmd.Parameters.Clear();
                                epmcmd.CommandText = "Update InventoryStockItems set BinLocation = @BinLocation where ProjectPOItemID = @ProjectPOItemID";
                                epmcmd.Parameters.AddWithValue("@BinLocation", Conversions.ToString(e.Cell.Value));
                                epmcmd.Parameters.AddWithValue("@ProjectPOItemID", r.Cells["ProjectPOItemID"].Value);
                                epmcmd.ExecuteNonQuery();
                            }
                        }
                    }
                    else if (Interaction.MsgBox("Would you like to update all items for this PO to this bin location?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
                    {
                        epmcmd.Parameters.Clear();
                        epmcmd.CommandText = "Update InventoryStockItems set BinLocation = @BinLocation where ProjectPOItemID in (select ProjectPOItemID from ProjectPurchaseorderItems where POID = @POID)";
                        epmcmd.Parameters.AddWithValue("@BinLocation", Conversions.ToString(e.Cell.Value));
                        epmcmd.Parameters.AddWithValue("@POID", e.Cell.Row.Cells["POID"].Value);
                        epmcmd.ExecuteNonQuery();
                    }

                    break;
                }

            case "ReceivedDate":
                {
                    if (e.Cell.Value == System.DBNull.Value)
                    {
                        if (Interaction.MsgBox("Are you sure you want to remove the received date from this aknowledgment?", MsgBoxStyle.YesNo, "Confirm Receieved Date Removal") == MsgBoxResult.Yes)
                        {
                            epmcmd.Parameters.Clear();
                            epmcmd.CommandText = "Update ProjectPurchaseOrders Set ReceivedDate = null where PoID = @PoID";
                            epmcmd.Parameters.AddWithValue("@PoID", e.Cell.Row.Cells["PoID"].Value);
                            epmcmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        epmcmd.Parameters.Clear();
                        epmcmd.CommandText = "Update ProjectPurchaseOrders Set ReceivedDate = @ReceivedDate where PoID = @PoID";
                        epmcmd.Parameters.AddWithValue("@ReceivedDate", e.Cell.Value);
                        epmcmd.Parameters.AddWithValue("@PoID", e.Cell.Row.Cells["PoID"].Value);
                        epmcmd.ExecuteNonQuery();
                        if (Interaction.MsgBox("Would you like to receive all items not yet received? Note: You should answer no on this window if any of the items on this PO are serialized.", MsgBoxStyle.YesNo, "Receive All Outstanding Items?") == MsgBoxResult.Yes)
                        {
                            epmcmd.Parameters.Clear();
                            epmcmd.CommandText = "Update InventoryStockItems set ReceivedDate = @ReceivedDate where POID = @POID and ReceivedDate is Null";
                            epmcmd.Parameters.AddWithValue("@ReceivedDate", e.Cell.Value);
                            epmcmd.Parameters.AddWithValue("@POID", e.Cell.Row.Cells["POID"].Value);
                            epmcmd.ExecuteNonQuery();
                        }
                    }

                    break;
                }
        }

        epmconn.Close();
    }

    private void POGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        if (POGrid.Selected.Rows.Count > 0)
        {
            ListPOItems();
        }
    }

    private string OldPoNums;

    private void txtBinLoc_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        foreach (UltraGridRow r in POItemsGrid.Selected.Rows)
        {
            r.Cells["BinLocation"].Value = txtBinLoc.Text;
            r.Update();
        }
    }

    private void UltraSplitter1_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
    {
        Interaction.SaveSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", Panel2.Height.ToString());
    }

    private void Receiving_Load(object sender, EventArgs e)
    {
        if (Operators.CompareString(Interaction.GetSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", ""), "", false) > 0)
        {
            try
            {
                Panel2.Height = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", ""));
            }
            catch
            {
            }
        }
    }

    private void POItemsGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        if (e.Cell.Column.Key == "ReceivedToday")
        {
            if (e.Cell.Value != System.DBNull.Value)
            {
                if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false))))
                {
                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["Balance"].Value, 0, false))))
                    {
                        string binLoc = "";
                        string bl = "";
                        if (string.IsNullOrEmpty(bl))
                        {
                            if (Operators.CompareString(txtBinLoc.Text, "", false) > 0)
                            {
                                bl = txtBinLoc.Text;
                            }
                        }

                        if (POGrid.Selected.Rows[0].Cells["BinLocation"].Value != System.DBNull.Value)
                        {
                            binLoc = Conversions.ToString(POGrid.Selected.Rows[0].Cells["BinLocation"].Value);
                        }

                        SqlConnection epmconn = new SqlConnection(Functions.ADONet);
                        SqlCommand epmcmd = new SqlCommand("", epmconn);
                        epmconn.Open();
                        if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false))))
                        {
                            if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["BinLocation"].Value, "", false))))
                            {
                                bl = Conversions.ToString(e.Cell.Row.Cells["BinLocation"].Value);
                            }
                            else if (string.IsNullOrEmpty(bl))
                            {
                                bl = binLoc;
                            }

                            epmcmd.Parameters.Clear();
                            epmcmd.CommandText = "Update ProjectPurchaseOrderItems set Received = Received + @ReceivedToday where ProjectPOItemID = @ProjectPOItemID";
                            epmcmd.Parameters.AddWithValue("@ReceivedToday", e.Cell.Row.Cells["ReceivedToday"].Value);
                            epmcmd.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
                            epmcmd.ExecuteNonQuery();
                            if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["IsSerialized"].Value, 0, false))))
                            {
                                epmcmd.Parameters.Clear();
                                epmcmd.CommandText = "Update Top (" + Conversions.ToString(Operators.MultiplyObject(e.Cell.Row.Cells["ReceivedToday"].Value, e.Cell.Row.Cells["PurchaseConversion"].Value)) + ") InventoryStockItems Set ReceivedDate = @ReceivedDate, BinLocation = @BinLocation where ProjectPOItemID = @ProjectPOItemID";
                                epmcmd.Parameters.AddWithValue("@ReceivedDate", DateTime.Now.ToShortDateString());
                                epmcmd.Parameters.AddWithValue("@BinLocation", bl);
                                epmcmd.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
                                epmcmd.ExecuteNonQuery();
                            }
                            else
                            {
                                var serform = new ctlReceiveSerializedInventory(Conversions.ToInteger(e.Cell.Row.Cells["ProjectPOItemID"].Value), Conversions.ToInteger(e.Cell.Row.Cells["ReceivedToday"].Value));
                                subs.AddV7ToolWindowDialog(serform, "Receive Serialized Inventory Items");
                            }

                            bl = "";
                        }

                        epmconn.Close();
                        e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(e.Cell.Row.Cells["Balance"].Value, e.Cell.Value);
                        e.Cell.Value = 0;
                        e.Cell.Row.Update();
                    }
                }
            }
        }
    }

    private void POItemsGrid_AfterEnterEditMode(object sender, EventArgs e)
    {
        POItemsGrid.AfterCellUpdate += POItemsGrid_AfterCellUpdate;
    }

    private void POItemsGrid_AfterExitEditMode(object sender, EventArgs e)
    {
        POItemsGrid.AfterCellUpdate -= POItemsGrid_AfterCellUpdate;
    }
}
