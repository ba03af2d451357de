/*
 * A WinForms user control puts the stored options of one purchase-order item next to the options
 * from its acknowledgment, so the user can settle any differences. One constructor loads the
 * acknowledgment options from XMLOptionsFromAcknowledgment and works against a grid passed in by
 * the caller. The other builds them from a string array, takes a callback and uses an unattached
 * grid. After a confirmation where one is asked, each of the three buttons writes to the database,
 * clears the OptionsError flag, removes rows from the reference grid, runs the callback and closes
 * the parent form. Pressing Delete in the PO grid removes the selected options from the database
 * and from the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Interaction;

namespace mirevik;

[DesignerGenerated]
public class ctlOptionDiscrepancyChecker : UserControl
{
    private System.ComponentModel.IContainer components;
    internal Panel Panel1;
    internal UltraSplitter UltraSplitter1;
    internal Panel pnlAck;
    internal Panel pnlPO;
    internal UltraLabel UltraLabel1;
    internal UltraLabel UltraLabel2;
    internal UltraLabel lblPartNumber;
    internal UltraButton UltraButton1;
    internal UltraButton UltraButton2;
    internal UltraButton UltraButton3;
    /// <summary>
    /// Run after a button resolves the discrepancy; the first constructor never sets it, so the
    /// null-conditional calls skip it.
    /// </summary>
    private Action callback;
    /// <summary>
    /// PO item key used to filter both option queries and the delete and insert statements.
    /// </summary>
    private int pItemID = 0;
    /// <summary>
    /// Key of the ProjectPOItemsAckQty row whose OptionsError flag is cleared; the array
    /// constructor sets it to -1.
    /// </summary>
    private int ackItemID;
    private GridTemplate POOptsCTL;
    /// <summary>
    /// Caller's grid whose row for this acknowledgment is removed once resolved; the array
    /// constructor gives it a new, empty grid, so those removals touch nothing the caller shows.
    /// </summary>
    private UltraGrid rGrid = null;
    private UltraGrid _POOptsGrid;
    private GridTemplate AckOptsCTL;
    private UltraGrid AckOptsGrid;

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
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

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Panel1 = new Panel();
        pnlAck = new Panel();
        UltraSplitter1 = new UltraSplitter();
        pnlPO = new Panel();
        UltraLabel1 = new UltraLabel();
        UltraLabel2 = new UltraLabel();
        lblPartNumber = new UltraLabel();
        UltraButton1 = new UltraButton();
        UltraButton1.Click += UltraButton1_Click;
        UltraButton2 = new UltraButton();
        UltraButton2.Click += UltraButton2_Click;
        UltraButton3 = new UltraButton();
        UltraButton3.Click += UltraButton3_Click;
        Panel1.SuspendLayout();
        this.SuspendLayout();
        //
        // Panel1
        //
        Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        Panel1.Controls.Add(pnlAck);
        Panel1.Controls.Add(UltraSplitter1);
        Panel1.Controls.Add(pnlPO);
        Panel1.Location = new System.Drawing.Point(1, 51);
        Panel1.Name = "Panel1";
        Panel1.Size = new System.Drawing.Size(852, 299);
        Panel1.TabIndex = 0;
        //
        // pnlAck
        //
        pnlAck.Dock = DockStyle.Fill;
        pnlAck.Location = new System.Drawing.Point(473, 0);
        pnlAck.Name = "pnlAck";
        pnlAck.Size = new System.Drawing.Size(379, 299);
        pnlAck.TabIndex = 1;
        //
        // UltraSplitter1
        //
        UltraSplitter1.Location = new System.Drawing.Point(467, 0);
        UltraSplitter1.Name = "UltraSplitter1";
        UltraSplitter1.RestoreExtent = 0;
        UltraSplitter1.Size = new System.Drawing.Size(6, 299);
        UltraSplitter1.TabIndex = 2;
        //
        // pnlPO
        //
        pnlPO.Dock = DockStyle.Left;
        pnlPO.Location = new System.Drawing.Point(0, 0);
        pnlPO.Name = "pnlPO";
        pnlPO.Size = new System.Drawing.Size(467, 299);
        pnlPO.TabIndex = 0;
        //
        // UltraLabel1
        //
        UltraLabel1.Location = new System.Drawing.Point(3, 34);
        UltraLabel1.Name = "UltraLabel1";
        UltraLabel1.Size = new System.Drawing.Size(212, 14);
        UltraLabel1.TabIndex = 1;
        UltraLabel1.Text = "Options Chosen from PO";
        //
        // UltraLabel2
        //
        UltraLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        UltraLabel2.Location = new System.Drawing.Point(475, 34);
        UltraLabel2.Name = "UltraLabel2";
        UltraLabel2.Size = new System.Drawing.Size(212, 14);
        UltraLabel2.TabIndex = 2;
        UltraLabel2.Text = "Options Returned in Ack";
        //
        // lblPartNumber
        //
        lblPartNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        appearance1.TextHAlignAsString = "Center";
        lblPartNumber.Appearance = appearance1;
        lblPartNumber.Location = new System.Drawing.Point(1, 1);
        lblPartNumber.Name = "lblPartNumber";
        lblPartNumber.Size = new System.Drawing.Size(852, 14);
        lblPartNumber.TabIndex = 3;
        lblPartNumber.Text = "Options Chosen from PO";
        //
        // UltraButton1
        //
        UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        UltraButton1.Location = new System.Drawing.Point(608, 357);
        UltraButton1.Name = "UltraButton1";
        UltraButton1.Size = new System.Drawing.Size(244, 23);
        UltraButton1.TabIndex = 4;
        UltraButton1.Text = "Copy Selected Ack Option(s) To PO Item";
        //
        // UltraButton2
        //
        UltraButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        UltraButton2.Location = new System.Drawing.Point(115, 357);
        UltraButton2.Name = "UltraButton2";
        UltraButton2.Size = new System.Drawing.Size(163, 23);
        UltraButton2.TabIndex = 5;
        UltraButton2.Text = "My Options Are Correct";
        //
        // UltraButton3
        //
        UltraButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        UltraButton3.Location = new System.Drawing.Point(282, 357);
        UltraButton3.Name = "UltraButton3";
        UltraButton3.Size = new System.Drawing.Size(322, 23);
        UltraButton3.TabIndex = 6;
        UltraButton3.Text = "Replace Existing PO Item Options With Acknowledged";
        //
        // ctlOptionDiscrepancyChecker
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(UltraButton3);
        this.Controls.Add(UltraButton2);
        this.Controls.Add(UltraButton1);
        this.Controls.Add(lblPartNumber);
        this.Controls.Add(UltraLabel2);
        this.Controls.Add(UltraLabel1);
        this.Controls.Add(Panel1);
        this.Name = "ctlOptionDiscrepancyChecker";
        this.Size = new System.Drawing.Size(855, 384);
        Panel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    public ctlOptionDiscrepancyChecker(int POItemID, string PartNum, int POAckItemID, ref UltraGrid RefGrid)
    {
        // Runs first so pnlPO, pnlAck and the labels exist before the grids are added and the part
        // number is shown.
        InitializeComponent();
        lblPartNumber.Text = PartNum;
        pItemID = POItemID;
        POOptsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
        POOptsCTL.Dock = DockStyle.Fill;
        pnlPO.Controls.Add(POOptsCTL);
        // Assigning through the property, not the field, is what hooks the Delete-key handler.
        POOptsGrid = POOptsCTL.grid;
        AckOptsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
        AckOptsCTL.Dock = DockStyle.Fill;
        pnlAck.Controls.Add(AckOptsCTL);
        AckOptsGrid = AckOptsCTL.grid;
        ackItemID = POAckItemID;
        rGrid = RefGrid;
        // The option id column is loaded so later updates and deletes can target single rows by
        // ProjectPurchaseOrderItemSifOptionsID.
        POOptsGrid.DataSource = subs.CreateDataTable("Select OptionNumber, OptionDescription, OptionGroup, ProjectPurchaseOrderItemSifOptionsID from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = " + POItemID.ToString());
        POOptsCTL.GridName = "POItemOpts";
        // Acknowledgment options are filtered by the PO item id, not by POAckItemID.
        AckOptsGrid.DataSource = subs.CreateDataTable("Select OptionNumber, OptionDescription, xmlImportOptionID from XMLOptionsFromAcknowledgment where ProjectPOItemID = " + POItemID.ToString());
        AckOptsCTL.GridName = "ackItemOpts";
    }

    public ctlOptionDiscrepancyChecker(int POItemID, string PartNum, string[] ackOptions, Action callback)
    {
        InitializeComponent();
        lblPartNumber.Text = PartNum;
        pItemID = POItemID;
        this.ackItemID = -1;
        this.callback = callback;
        this.rGrid = new UltraGrid();
        POOptsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
        POOptsCTL.Dock = DockStyle.Fill;
        pnlPO.Controls.Add(POOptsCTL);
        POOptsGrid = POOptsCTL.grid;
        AckOptsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
        AckOptsCTL.Dock = DockStyle.Fill;
        pnlAck.Controls.Add(AckOptsCTL);
        AckOptsGrid = AckOptsCTL.grid;
        POOptsGrid.DataSource = subs.CreateDataTable("Select OptionNumber, OptionDescription, OptionGroup, ProjectPurchaseOrderItemSifOptionsID from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = " + POItemID.ToString());
        POOptsCTL.GridName = "POItemOpts";
        // Builds an in-memory table with the same column names as the SQL-backed ack grid, so the
        // button handlers read cells the same way; for example {"A1","B2"} gives rows ("A1", "",
        // -1) and ("B2", "", -1).
        DataTable table = new();
        table.Columns.Add("OptionNumber");
        table.Columns.Add("OptionDescription");
        table.Columns.Add("xmlImportOptionID");
        foreach (var item in ackOptions)
            table.Rows.Add(item, string.Empty, -1);
        AckOptsGrid.DataSource = table;
        AckOptsCTL.GridName = "ackItemOpts";
    }

    /// <summary>
    /// The setter moves the KeyDown handler from the old grid to the new one, so only the current
    /// grid triggers deletes; Synchronized locks on the instance for both accessors.
    /// </summary>
    internal virtual UltraGrid POOptsGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _POOptsGrid;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_POOptsGrid != null)
            {
                _POOptsGrid.KeyDown -= POOptsGrid_KeyDown;
            }
            _POOptsGrid = value;
            if (_POOptsGrid != null)
            {
                _POOptsGrid.KeyDown += POOptsGrid_KeyDown;
            }
        }
    }

    /// <summary>
    /// Keeps the PO options as they are: clears the error flag, deletes the stored acknowledgment
    /// options for the item, then removes the matching row from the reference grid.
    /// </summary>
    private void UltraButton2_Click(object sender, EventArgs e)
    {
        SqlConnection ADOcon = new(Functions.ADONet);
        SqlCommand ADOcmd = new("", ADOcon);
        ADOcon.Open();
        ADOcmd.CommandText = "Update ProjectPOItemsAckQty set OptionsError = 0 where poackitemID = " + this.ackItemID.ToString();
        ADOcmd.ExecuteNonQuery();
        ADOcmd.CommandText = "delete from xmloptionsfromacknowledgment where ProjectPOItemID = " + this.pItemID.ToString();
        ADOcmd.ExecuteNonQuery();
        ADOcon.Close();
        // A selection the user already made in the reference grid wins; otherwise rows are
        // selected by comparing POAckItemID to ackItemID with Visual Basic equality, then deleted.
        if (this.rGrid.Selected.Rows.Count > 0)
        {
            this.rGrid.DeleteSelectedRows(false);
        }
        else if (this.rGrid.Rows.Count > 0)
        {
            foreach (UltraGridRow row in this.rGrid.Rows)
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["POAckItemID"].Value, ackItemID, false)))
                    row.Selected = true;
            if (this.rGrid.Selected.Rows.Count > 0)
                this.rGrid.DeleteSelectedRows(false);
        }
        // The callback runs before the form closes, while this control's fields are still in
        // place.
        callback?.Invoke();
        this.ParentForm.Close();
    }

    private void UltraButton1_Click(object sender, EventArgs e)
    {
        int j = 0;
        // Checked before any connection opens: with 3 PO rows, selecting the fourth ack row (index
        // 3) shows the message and nothing is written.
        if (AckOptsGrid.Rows.Cast<UltraGridRow>().Any(r => r.Selected && r.Index >= POOptsGrid.Rows.Count))
        {
            Interaction.MsgBox("The selected Ack Option(s) have no PO Item Option at the same position to copy to.", MsgBoxStyle.OkOnly, "Copy Options");
            return;
        }
        SqlConnection ADOcon = new(Functions.ADONet);
        SqlCommand ADOcmd = new("", ADOcon);
        ADOcon.Open();
        foreach (UltraGridRow getRow in AckOptsGrid.Rows)
        {
            j += 1;
            if (getRow.Selected)
            {
                // The PO row at the same index as the selected acknowledgment row gets
                // overwritten. The two lists are matched by position, not by option number, so a
                // selection past the end of the PO grid is rejected before anything is written.
                POOptsGrid.Rows[getRow.Index].Cells["OptionNumber"].Value = getRow.Cells["OptionNumber"].Value;
                POOptsGrid.Rows[getRow.Index].Cells["OptionDescription"].Value = getRow.Cells["OptionDescription"].Value;
                // Commits the cell edits to the grid's data source before the values are read back
                // as parameters.
                POOptsGrid.Rows[getRow.Index].Update();
                ADOcmd.CommandText = "Update ProjectPurchaseOrderItemsSifOptions set OptionNumber = @OptionNumber,OptionDescription = @OptionDescription where ProjectPurchaseOrderItemSifOptionsID = @OptionID";
                ADOcmd.Parameters.Clear();
                ADOcmd.Parameters.AddWithValue("@OptionNumber", POOptsGrid.Rows[getRow.Index].Cells["OptionNumber"].Value.ToString());
                ADOcmd.Parameters.AddWithValue("@OptionDescription", POOptsGrid.Rows[getRow.Index].Cells["OptionDescription"].Value.ToString());
                // A missing option id is sent as DBNull, not as a null reference.
                ADOcmd.Parameters.AddWithValue("@OptionID", POOptsGrid.Rows[getRow.Index].Cells["ProjectPurchaseOrderItemSifOptionsID"].Value ?? DBNull.Value);
                ADOcmd.ExecuteNonQuery();
            }
        }
        // The statements below carry no parameters, so the ones left from the last loop pass are
        // removed.
        ADOcmd.Parameters.Clear();
        ADOcmd.CommandText = "Update ProjectPOItemsAckQty set OptionsError = 0 where poackitemID = " + this.ackItemID.ToString();
        ADOcmd.ExecuteNonQuery();
        ADOcmd.CommandText = "delete from xmloptionsfromacknowledgment where ProjectPOItemID = " + this.pItemID.ToString();
        ADOcmd.ExecuteNonQuery();
        ADOcon.Close();
        // Only the rows already selected in the reference grid are removed; there is no fallback
        // match on POAckItemID as in UltraButton2_Click.
        rGrid.DeleteSelectedRows(false);
        callback?.Invoke();
        this.ParentForm.Close();
    }

    private void POOptsGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // Rows are deleted from the database first, one statement per selected row, and only then
        // from the grid.
        if (e.KeyCode == Keys.Delete)
        {
            if (POOptsGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected Option(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    SqlConnection ADOcon = new(Functions.ADONet);
                    SqlCommand ADOcmd = new("", ADOcon);
                    ADOcon.Open();
                    foreach (UltraGridRow getRow in POOptsGrid.Selected.Rows)
                    {
                        ADOcmd.CommandText = "Delete from ProjectPurchaseOrderItemsSifOptions where ProjectPurchaseOrderItemSifOptionsID = @OptionID";
                        ADOcmd.Parameters.Clear();
                        ADOcmd.Parameters.AddWithValue("@OptionID", getRow.Cells["ProjectPurchaseOrderItemSifOptionsID"].Value ?? DBNull.Value);
                        ADOcmd.ExecuteNonQuery();
                    }

                    ADOcon.Close();
                    // Passing false skips the grid's own prompt, since the user has already
                    // confirmed.
                    POOptsGrid.DeleteSelectedRows(false);
                }
            }
        }
    }

    /// <summary>
    /// Replaces every PO option of the item with the acknowledgment rows in grid order; unlike the
    /// other buttons it leaves the stored acknowledgment options in place.
    /// </summary>
    private void UltraButton3_Click(object sender, EventArgs e)
    {
        if (Interaction.MsgBox("Are you sure you want to replace the existing PO Item Options with the Acknowledged Item Options?", MsgBoxStyle.YesNo, "Confirm Replace") == MsgBoxResult.Yes)
        {
            var ADOcon = new SqlConnection(Functions.ADONet);
            var ADOcmd = new SqlCommand("", ADOcon);
            ADOcon.Open();
            ADOcmd.CommandText = "Delete from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID = " + pItemID.ToString();
            ADOcmd.ExecuteNonQuery();
            // Priority starts at 10 and steps by 10, so three acknowledgment rows get 10, 20 and
            // 30.
            int i = 10;
            foreach (UltraGridRow getRow in AckOptsGrid.Rows)
            {
                // The item id and priority are integers joined into the text; the option number
                // and description go in as parameters.
                ADOcmd.CommandText = "Insert ProjectPurchaseOrderItemsSifOptions(ProjectPOItemID, OptionNumber, OptionDescription, Priority) VALUES(" + pItemID.ToString() + ",@OptionNumber,@OptionDescription," + i.ToString() + ")";
                ADOcmd.Parameters.Clear();
                ADOcmd.Parameters.AddWithValue("@OptionNumber", getRow.Cells["OptionNumber"].Value.ToString());
                ADOcmd.Parameters.AddWithValue("@OptionDescription", getRow.Cells["OptionDescription"].Value.ToString());
                ADOcmd.ExecuteNonQuery();
                i += 10;
            }

            ADOcmd.Parameters.Clear();
            ADOcmd.CommandText = "Update ProjectPOItemsAckQty set OptionsError = 0 where poackitemID = " + ackItemID.ToString();
            ADOcmd.ExecuteNonQuery();
            ADOcon.Close();
            rGrid.DeleteSelectedRows(false);
            callback?.Invoke();
            ParentForm.Close();
        }
    }
}
