/*
 * A user control that lists the option rows of every item on one purchase order and bulk-edits the
 * rows the user selects. The constructor stores the order id, hosts a GridTemplate grid in the
 * parts panel and fills it through LoadParts. Selecting rows enables Replace. Each replacement
 * field has a "Use" state button, and on Replace each checked field becomes its own UPDATE per
 * selected row, narrowed by the optional existing option number and priority filters. A progress
 * bar counts the rows while every statement runs on one open connection.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;
using Microsoft.VisualBasic;

namespace mirevik;

[DesignerGenerated()]
public class ctlChangeMultiPOOptions : UserControl
{
    private System.ComponentModel.IContainer components;
    internal UltraProgressBar UltraProgressBar1;
    internal UltraTextEditor txtNewPriority;
    internal UltraLabel UltraLabel7;
    internal UltraCheckEditor chkChangeError;
    internal UltraButton btnReplace;
    internal UltraCheckEditor chkIsError;
    internal Panel pnlParts;
    internal UltraTextEditor txtNewOptionGroup;
    internal UltraLabel UltraLabel4;
    internal UltraTextEditor txtNewDescription;
    internal UltraLabel UltraLabel3;
    internal UltraTextEditor txtNewOpt;
    internal UltraLabel UltraLabel2;
    internal UltraLabel UltraLabel6;
    internal UltraGroupBox grpReplacement;
    internal UltraLabel UltraLabel8;
    internal UltraTextEditor txtPriority;
    internal UltraLabel UltraLabel1;
    internal UltraTextEditor txtOldON;
    /// <summary>
    /// Grid host created in the constructor; plistGrid holds its inner grid.
    /// </summary>
    private GridTemplate plist;
    private UltraGrid _plistGrid;
    /// <summary>
    /// Purchase order id from the constructor, concatenated into the LoadParts query.
    /// </summary>
    private int POID;

    [System.Diagnostics.DebuggerNonUserCode]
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

    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        StateEditorButton stateEditorButton1 = new StateEditorButton("Use");
        StateEditorButton stateEditorButton2 = new StateEditorButton("Use");
        StateEditorButton stateEditorButton3 = new StateEditorButton("Use");
        StateEditorButton stateEditorButton4 = new StateEditorButton("Use");
        StateEditorButton stateEditorButton5 = new StateEditorButton();
        StateEditorButton stateEditorButton6 = new StateEditorButton();
        UltraProgressBar1 = new UltraProgressBar();
        txtNewPriority = new UltraTextEditor();
        UltraLabel7 = new UltraLabel();
        chkChangeError = new UltraCheckEditor();
        btnReplace = new UltraButton();
        btnReplace.Click += btnReplace_Click;
        chkIsError = new UltraCheckEditor();
        pnlParts = new Panel();
        txtNewOptionGroup = new UltraTextEditor();
        UltraLabel4 = new UltraLabel();
        txtNewDescription = new UltraTextEditor();
        UltraLabel3 = new UltraLabel();
        txtNewOpt = new UltraTextEditor();
        UltraLabel2 = new UltraLabel();
        UltraLabel6 = new UltraLabel();
        grpReplacement = new UltraGroupBox();
        UltraLabel8 = new UltraLabel();
        txtPriority = new UltraTextEditor();
        txtPriority.TextChanged += txtPriority_TextChanged;
        UltraLabel1 = new UltraLabel();
        txtOldON = new UltraTextEditor();
        txtOldON.TextChanged += txtOldON_TextChanged;
        ((System.ComponentModel.ISupportInitialize)txtNewPriority).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkChangeError).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkIsError).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNewOptionGroup).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNewDescription).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNewOpt).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grpReplacement).BeginInit();
        grpReplacement.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtPriority).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtOldON).BeginInit();
        SuspendLayout();
        //
        // UltraProgressBar1
        //
        UltraProgressBar1.Location = new System.Drawing.Point(345, 80);
        UltraProgressBar1.Name = "UltraProgressBar1";
        UltraProgressBar1.Size = new System.Drawing.Size(204, 17);
        UltraProgressBar1.TabIndex = 15;
        UltraProgressBar1.Text = "[Formatted]";
        UltraProgressBar1.Visible = false;
        //
        // txtNewPriority
        //
        stateEditorButton1.Key = "Use";
        txtNewPriority.ButtonsRight.Add(stateEditorButton1);
        txtNewPriority.Location = new System.Drawing.Point(459, 24);
        txtNewPriority.Name = "txtNewPriority";
        txtNewPriority.Size = new System.Drawing.Size(90, 21);
        txtNewPriority.TabIndex = 11;
        //
        // UltraLabel7
        //
        UltraLabel7.Location = new System.Drawing.Point(357, 27);
        UltraLabel7.Name = "UltraLabel7";
        UltraLabel7.Size = new System.Drawing.Size(99, 16);
        UltraLabel7.TabIndex = 12;
        UltraLabel7.Text = "New Priority";
        //
        // chkChangeError
        //
        chkChangeError.Location = new System.Drawing.Point(532, 55);
        chkChangeError.Name = "chkChangeError";
        chkChangeError.Size = new System.Drawing.Size(14, 20);
        chkChangeError.TabIndex = 10;
        //
        // btnReplace
        //
        btnReplace.Enabled = false;
        btnReplace.Location = new System.Drawing.Point(474, 103);
        btnReplace.Name = "btnReplace";
        btnReplace.Size = new System.Drawing.Size(75, 23);
        btnReplace.TabIndex = 9;
        btnReplace.Text = "Replace";
        //
        // chkIsError
        //
        chkIsError.Location = new System.Drawing.Point(461, 55);
        chkIsError.Name = "chkIsError";
        chkIsError.Size = new System.Drawing.Size(64, 20);
        chkIsError.TabIndex = 8;
        chkIsError.Text = "is Error";
        //
        // pnlParts
        //
        pnlParts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pnlParts.Location = new System.Drawing.Point(6, 206);
        pnlParts.Name = "pnlParts";
        pnlParts.Size = new System.Drawing.Size(568, 290);
        pnlParts.TabIndex = 17;
        //
        // txtNewOptionGroup
        //
        stateEditorButton2.Key = "Use";
        txtNewOptionGroup.ButtonsRight.Add(stateEditorButton2);
        txtNewOptionGroup.Location = new System.Drawing.Point(113, 78);
        txtNewOptionGroup.Name = "txtNewOptionGroup";
        txtNewOptionGroup.Size = new System.Drawing.Size(214, 21);
        txtNewOptionGroup.TabIndex = 6;
        //
        // UltraLabel4
        //
        UltraLabel4.Location = new System.Drawing.Point(11, 81);
        UltraLabel4.Name = "UltraLabel4";
        UltraLabel4.Size = new System.Drawing.Size(99, 16);
        UltraLabel4.TabIndex = 7;
        UltraLabel4.Text = "New Option Group";
        //
        // txtNewDescription
        //
        stateEditorButton3.Key = "Use";
        txtNewDescription.ButtonsRight.Add(stateEditorButton3);
        txtNewDescription.Location = new System.Drawing.Point(113, 51);
        txtNewDescription.Name = "txtNewDescription";
        txtNewDescription.Size = new System.Drawing.Size(214, 21);
        txtNewDescription.TabIndex = 4;
        //
        // UltraLabel3
        //
        UltraLabel3.Location = new System.Drawing.Point(11, 54);
        UltraLabel3.Name = "UltraLabel3";
        UltraLabel3.Size = new System.Drawing.Size(99, 16);
        UltraLabel3.TabIndex = 5;
        UltraLabel3.Text = "New Description";
        //
        // txtNewOpt
        //
        stateEditorButton4.Key = "Use";
        txtNewOpt.ButtonsRight.Add(stateEditorButton4);
        txtNewOpt.Location = new System.Drawing.Point(113, 24);
        txtNewOpt.Name = "txtNewOpt";
        txtNewOpt.Size = new System.Drawing.Size(90, 21);
        txtNewOpt.TabIndex = 2;
        //
        // UltraLabel2
        //
        UltraLabel2.Location = new System.Drawing.Point(11, 27);
        UltraLabel2.Name = "UltraLabel2";
        UltraLabel2.Size = new System.Drawing.Size(99, 16);
        UltraLabel2.TabIndex = 3;
        UltraLabel2.Text = "New Option #";
        //
        // UltraLabel6
        //
        UltraLabel6.Location = new System.Drawing.Point(11, 184);
        UltraLabel6.Name = "UltraLabel6";
        UltraLabel6.Size = new System.Drawing.Size(256, 16);
        UltraLabel6.TabIndex = 18;
        UltraLabel6.Text = "Replace Values on Selected Parts";
        //
        // grpReplacement
        //
        grpReplacement.Controls.Add(UltraProgressBar1);
        grpReplacement.Controls.Add(txtNewPriority);
        grpReplacement.Controls.Add(UltraLabel7);
        grpReplacement.Controls.Add(chkChangeError);
        grpReplacement.Controls.Add(btnReplace);
        grpReplacement.Controls.Add(chkIsError);
        grpReplacement.Controls.Add(txtNewOptionGroup);
        grpReplacement.Controls.Add(UltraLabel4);
        grpReplacement.Controls.Add(txtNewDescription);
        grpReplacement.Controls.Add(UltraLabel3);
        grpReplacement.Controls.Add(txtNewOpt);
        grpReplacement.Controls.Add(UltraLabel2);
        grpReplacement.HeaderPosition = GroupBoxHeaderPosition.TopOutsideBorder;
        grpReplacement.Location = new System.Drawing.Point(6, 35);
        grpReplacement.Name = "grpReplacement";
        grpReplacement.Size = new System.Drawing.Size(566, 141);
        grpReplacement.TabIndex = 16;
        grpReplacement.Text = "Replacement Values";
        grpReplacement.ViewStyle = GroupBoxViewStyle.Office2003;
        //
        // UltraLabel8
        //
        UltraLabel8.Location = new System.Drawing.Point(214, 10);
        UltraLabel8.Name = "UltraLabel8";
        UltraLabel8.Size = new System.Drawing.Size(49, 16);
        UltraLabel8.TabIndex = 22;
        UltraLabel8.Text = "Priority";
        //
        // txtPriority
        //
        txtPriority.ButtonsRight.Add(stateEditorButton5);
        txtPriority.Location = new System.Drawing.Point(264, 6);
        txtPriority.Name = "txtPriority";
        txtPriority.Size = new System.Drawing.Size(90, 21);
        txtPriority.TabIndex = 21;
        //
        // UltraLabel1
        //
        UltraLabel1.Location = new System.Drawing.Point(13, 10);
        UltraLabel1.Name = "UltraLabel1";
        UltraLabel1.Size = new System.Drawing.Size(99, 16);
        UltraLabel1.TabIndex = 20;
        UltraLabel1.Text = "Existing Option #";
        //
        // txtOldON
        //
        txtOldON.ButtonsRight.Add(stateEditorButton6);
        txtOldON.Location = new System.Drawing.Point(113, 6);
        txtOldON.Name = "txtOldON";
        txtOldON.Size = new System.Drawing.Size(92, 21);
        txtOldON.TabIndex = 19;
        //
        // ctlChangeMultiPOOptions
        //
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(UltraLabel8);
        Controls.Add(txtPriority);
        Controls.Add(UltraLabel1);
        Controls.Add(txtOldON);
        Controls.Add(pnlParts);
        Controls.Add(UltraLabel6);
        Controls.Add(grpReplacement);
        Name = "ctlChangeMultiPOOptions";
        Size = new System.Drawing.Size(581, 503);
        ((System.ComponentModel.ISupportInitialize)txtNewPriority).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkChangeError).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkIsError).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNewOptionGroup).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNewDescription).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNewOpt).EndInit();
        ((System.ComponentModel.ISupportInitialize)grpReplacement).EndInit();
        grpReplacement.ResumeLayout(false);
        grpReplacement.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtPriority).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtOldON).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    public ctlChangeMultiPOOptions(int PurID) : base()
    {
        // Must run first so that pnlParts exists before the grid host is added to it.
        InitializeComponent();
        POID = PurID;
        plist = new GridTemplate((DataSet)null, "", DragRecordType.None);
        plist.Dock = DockStyle.Fill;
        pnlParts.Controls.Add(plist);
        // Assigning through the property hooks AfterSelectChange before any data is loaded.
        plistGrid = plist.grid;
        LoadParts();
    }

    public void LoadParts()
    {
        // Picks the option rows of every item on this order and sorts them by item, then priority,
        // so each item's options sit together.
        plistGrid.DataSource = subs.CreateDataTable(
            "Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID in (select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID + ") order by ProjectPOItemID, Priority");
        plist.GridName = "Multi-Option PO Items";
    }

    /// <summary>
    /// The setter unhooks the old grid's handler before swapping, so a replaced grid stops toggling
    /// Replace. A null value on either side is skipped.
    /// </summary>
    internal virtual UltraGrid plistGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _plistGrid; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_plistGrid != null)
            {
                _plistGrid.AfterSelectChange -= plistGrid_AfterSelectChange;
            }

            _plistGrid = value;
            if (_plistGrid != null)
            {
                _plistGrid.AfterSelectChange += plistGrid_AfterSelectChange;
            }
        }
    }

    private void plistGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        // Replace stays usable only while at least one row is selected.
        if (plistGrid.Selected.Rows.Count > 0)
        {
            btnReplace.Enabled = true;
        }
        else
        {
            btnReplace.Enabled = false;
        }
    }

    private void txtPriority_TextChanged(object sender, EventArgs e)
    {
        // The filter's button follows the text: typing turns it on and clearing the box turns it
        // off.
        if (txtPriority.TextLength > 0)
        {
            ((StateEditorButton)txtPriority.ButtonsRight[0]).Checked = true;
        }
        else
        {
            ((StateEditorButton)txtPriority.ButtonsRight[0]).Checked = false;
        }
    }

    private void txtOldON_TextChanged(object sender, EventArgs e)
    {
        // Same rule for the existing-option-number filter.
        if (txtOldON.TextLength > 0)
        {
            ((StateEditorButton)txtOldON.ButtonsRight[0]).Checked = true;
        }
        else
        {
            ((StateEditorButton)txtOldON.ButtonsRight[0]).Checked = false;
        }
    }

    private void btnReplace_Click(object sender, EventArgs e)
    {
        // Validation stops at the first failure. A checked option number or priority may not be
        // blank, and a checked priority must be numeric. Description and group may be blank.
        if (((StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked && txtNewOpt.TextLength == 0)
        {
            Interaction.MsgBox(
                "You cannot replace an option number with a blank. Either uncheck the box for this field or supply a value.",
                MsgBoxStyle.Critical, "Replace Aborted");
        }
        else if (((StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked && txtNewPriority.TextLength == 0)
        {
            Interaction.MsgBox(
                "You cannot replace a Priority with a blank. Either uncheck the box for this field or supply a value.",
                MsgBoxStyle.Critical, "Replace Aborted");
        }
        else if (((StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked && !Information.IsNumeric(txtNewPriority.Text))
        {
            Interaction.MsgBox(
                "You cannot replace a Priority with anything but a number. Either uncheck the box for this field or supply a valid number value.",
                MsgBoxStyle.Critical, "Replace Aborted");
        }
        else if (plistGrid.Selected.Rows.Count > 0)
        {
            if (Interaction.MsgBox(
                    "Are you sure you want to replace the options on the selected parts with the checked values?",
                    MsgBoxStyle.YesNo, "Confirm Replace") == MsgBoxResult.Yes)
            {
                // Example: with both filters checked this becomes " and OptionNumber =
                // @OldOptionNumber and Priority = @OldPriority", so only matching options of each
                // item change. With neither checked, every option row of the item changes.
                string sql = ""; //this is the where clause to this query replacing the data in the records;
                if (((StateEditorButton)txtOldON.ButtonsRight[0]).Checked)
                {
                    sql = " and OptionNumber = @OldOptionNumber";
                }

                if (((StateEditorButton)txtPriority.ButtonsRight[0]).Checked)
                {
                    sql = sql + " and Priority = @OldPriority";
                }

                // The maximum equals the selected count, so the bar is full after the last row.
                // DoEvents lets it paint before the loop starts.
                UltraProgressBar1.Maximum = plistGrid.Selected.Rows.Count;
                UltraProgressBar1.Visible = true;
                System.Windows.Forms.Application.DoEvents();

                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                // One command serves every statement, so all six parameters are added once and
                // carried by each execution.
                cmd.Parameters.AddWithValue("@OldOptionNumber", txtOldON.Text);
                cmd.Parameters.AddWithValue("@OldPriority", txtPriority.Text);
                cmd.Parameters.AddWithValue("@NewDescription", txtNewDescription.Text);
                cmd.Parameters.AddWithValue("@NewOptionGroup", txtNewOptionGroup.Text);
                cmd.Parameters.AddWithValue("@NewPriority", txtNewPriority.Text);
                cmd.Parameters.AddWithValue("@NewOptionNumber", txtNewOpt.Text);

                cn.Open();

                // Each selected row gets up to five separate updates, one for each checked field.
                foreach (UltraGridRow row in plistGrid.Selected.Rows)
                {
                    if (((StateEditorButton)txtNewDescription.ButtonsRight[0]).Checked)
                    {
                        cmd.CommandText = "Update ProjectPurchaseOrderItemsSifOptions set OptionDescription = @NewDescription where ProjectPOItemID = " +
                                          row.Cells["ProjectPOItemID"].Value + sql;
                        cmd.ExecuteNonQuery();
                    }

                    if (((StateEditorButton)txtNewOptionGroup.ButtonsRight[0]).Checked)
                    {
                        cmd.CommandText = "Update ProjectPurchaseOrderItemsSifOptions set OptionGroup = @NewOptionGroup where ProjectPOItemID = " +
                                          row.Cells["ProjectPOItemID"].Value + sql;
                        cmd.ExecuteNonQuery();
                    }

                    if (((StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked)
                    {
                        cmd.CommandText = "Update ProjectPurchaseOrderItemsSifOptions set Priority = @NewPriority where ProjectPOItemID = " +
                                          row.Cells["ProjectPOItemID"].Value + sql;
                        cmd.ExecuteNonQuery();
                    }

                    if (chkChangeError.Checked)
                    {
                        // The error column takes the check state as an integer, for example
                        // Unchecked gives 0 and Checked gives 1.
                        cmd.CommandText = "Update ProjectPurchaseOrderItemsSifOptions set error = " +
                                          ((int)chkIsError.CheckState).ToString() + " where ProjectPOItemID = " +
                                          row.Cells["ProjectPOItemID"].Value + sql;
                        cmd.ExecuteNonQuery();
                    }

                    // The option number changes last because the earlier updates may filter on the
                    // old number. Changing it first would make those later statements match
                    // nothing.
                    if (((StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked)
                    {
                        cmd.CommandText = "Update ProjectPurchaseOrderItemsSifOptions set OptionNumber = @NewOptionNumber where ProjectPOItemID = " +
                                          row.Cells["ProjectPOItemID"].Value + sql;
                        cmd.ExecuteNonQuery();
                    }

                    UltraProgressBar1.Value = UltraProgressBar1.Value + 1;
                    System.Windows.Forms.Application.DoEvents();
                }

                // Resets and hides the bar so the next run starts from zero.
                UltraProgressBar1.Value = 0;
                UltraProgressBar1.Visible = false;
                cn.Close();
            }
        }
    }
}
