/*
 * Manages group contract templates through a grid of templates, an editor strip and a grid of the
 * contracts joined to the selected template. `_CurrentTemplateID` is the shared state. Selecting a
 * template row loads the editor and sets it through the `CurrentTemplateID` property, whose setter
 * refreshes both the joined-contracts grid and the combo of contracts not yet joined. Save inserts
 * a new template when the ID is 0 and updates that template otherwise. The contracts combo's
 * buttons open contract editors, delete contracts, or join the chosen contract to the template.
 * The Delete key removes join rows or whole templates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik;

public partial class ctlGroupContractTemplates
{
    public void ReloadContracts()
    {
        var objDivSet = new DataSet("BuyingGroupContracts");
        var table = new DataTable("Contracts");
        // Reads the backing field, so the grid shows rows for whatever template ID was last
        // stored, including 0 after `ClearForm` or the New button.
        table = subs.CreateDataTable("Select * from GroupContractsView where GroupTemplateID = " + _CurrentTemplateID);
        GroupContractsGrid.DataSource = table;
        GroupContractsCTL.GridName = "Group Contracts View V7";
    }

    public ctlGroupContractTemplates()
    {
        InitializeComponent();

        subs.LoadCorporateDivisionsInfra(cboDivision);

        // Assigning `GroupTemplatesGrid` runs its property setter, which attaches the
        // `AfterSelectChange` and `KeyDown` handlers to the hosted grid.
        GroupTemplatesCTL = new GridTemplate(null, "", DragRecordType.None);
        GroupTemplatesCTL.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlTemplateGrid.Controls.Add(GroupTemplatesCTL);
        GroupTemplatesGrid = GroupTemplatesCTL.grid;

        // The contracts grid is wired the same way, getting its `DoubleClickRow` and `KeyDown`
        // handlers through the `GroupContractsGrid` setter.
        GroupContractsCTL = new GridTemplate(null, "", DragRecordType.None);
        GroupContractsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
        PNLContracts.Controls.Add(GroupContractsCTL);
        GroupContractsGrid = GroupContractsCTL.grid;

        subs.UserControlBackgroundChanger(this);

        // Runs last because it needs both `GroupTemplatesGrid` and `GroupTemplatesCTL` to be
        // assigned above.
        LoadContractTemplates();
    }

    private void btnAddTemplate_Click(object sender, EventArgs e)
    {
        // An empty template name makes Save do nothing.
        if (txtTemplateName.TextLength > 0)
        {
            var objConn = new SqlConnection(Functions.ADONet);
            var objCmd = new SqlCommand("", objConn);

            objConn.Open();
            SqlParameter param;
            // A value of 0 means no stored template is being edited (at start, after `ClearForm`
            // or after New), so a row is inserted; any other value updates that template.
            if (CurrentTemplateID == 0)
            {
                // The batched `Select @@Identity` returns the new template's identity, which
                // `ExecuteScalar` reads as the first column of the first row.
                objCmd.CommandText = "Insert GroupContractTemplates(ContractTemplateName, UserID, CorporateDivisionID, AllDivisions, CompanyType, AllCompanyTypes) VALUES(@ContractTemplateName, @UserID, @CorporateDivisionID, @AllDivisions, @CompanyType, @AllCompanyTypes); Select @@Identity";
                param = new SqlParameter("@ContractTemplateName", txtTemplateName.Text);
                objCmd.Parameters.Add(param);
                param = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                objCmd.Parameters.Add(param);
                // When All Divisions is checked, the division is stored as NULL whatever the
                // division combo shows.
                if (chkAllDivisions.Checked)
                {
                    param = new SqlParameter("@CorporateDivisionID", DBNull.Value);
                }
                else
                {
                    param = new SqlParameter("@CorporateDivisionID", cboDivision.Value);
                }

                objCmd.Parameters.Add(param);
                // The `CheckState` is stored as a number: Unchecked 0, Checked 1, Indeterminate 2.
                // A value of 1 is what the `Alldivisions = 1` filter in `LoadContractTemplates`
                // matches.
                param = new SqlParameter("@AllDivisions", (short)chkAllDivisions.CheckState);
                objCmd.Parameters.Add(param);
                param = new SqlParameter("@CompanyType", cboCompanyType.Text);
                objCmd.Parameters.Add(param);
                // The first right-hand button of `cboCompanyType` is the "All" `StateEditorButton`
                // added in `InitializeComponent`. Its check state is saved the same numeric way.
                param = new SqlParameter("@AllCompanyTypes", (short)((StateEditorButton)cboCompanyType.ButtonsRight[0]).CheckState);
                objCmd.Parameters.Add(param);
                // Writes the backing field rather than the property, so the contract lists are not
                // reloaded here. Keeping the new ID makes a second Save update the row instead of
                // inserting a duplicate: if the insert returns 42, the next Save runs the Update
                // with `@ContractTemplateID` 42.
                _CurrentTemplateID = Conversions.ToInteger(objCmd.ExecuteScalar());
                objCmd.Parameters.Clear();
            }
            else
            {
                objCmd.CommandText = "Update GroupContractTemplates set ContractTemplateName = @ContractTemplateName, CorporateDivisionID = @CorporateDivisionID, AllDivisions = @AllDivisions, CompanyType = @CompanyType, AllCompanyTypes = @AllCompanyTypes where ContractTemplateID = @ContractTemplateID";
                param = new SqlParameter("@ContractTemplateName", txtTemplateName.Text);
                objCmd.Parameters.Add(param);
                if (chkAllDivisions.Checked)
                {
                    param = new SqlParameter("@CorporateDivisionID", DBNull.Value);
                }
                else
                {
                    param = new SqlParameter("@CorporateDivisionID", cboDivision.Value);
                }

                objCmd.Parameters.Add(param);
                param = new SqlParameter("@AllDivisions", (short)chkAllDivisions.CheckState);
                objCmd.Parameters.Add(param);
                param = new SqlParameter("@CompanyType", cboCompanyType.Text);
                objCmd.Parameters.Add(param);
                param = new SqlParameter("@AllCompanyTypes", (short)((StateEditorButton)cboCompanyType.ButtonsRight[0]).CheckState);
                objCmd.Parameters.Add(param);
                objCmd.Parameters.AddWithValue("@ContractTemplateID", _CurrentTemplateID);
                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
            }

            objConn.Close();

            // Rebinds the template grid so the inserted or renamed template appears.
            LoadContractTemplates();

        }
    }

    public void LoadContractTemplates()
    {
        // Shows templates in any division the user is granted, plus templates marked for all
        // divisions. `GrantedInCorpDivs` is spliced into the `IN (...)` text, so it has to read as
        // a SQL value list.
        GroupTemplatesGrid.DataSource = subs.CreateDataTable("Select * from GroupContractTemplatesView where CorporatedivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") or Alldivisions = 1");
        GroupTemplatesCTL.GridName = "Group Contract Templates V7";
        // The columns are configured after binding because the band's columns come from the bound
        // table.
        GroupTemplatesGrid.DisplayLayout.Bands[0].Columns["ContractTemplateName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        GroupTemplatesGrid.DisplayLayout.Bands[0].Columns["ContractTemplateName"].CellClickAction = CellClickAction.EditAndSelectText;
        GroupTemplatesGrid.DisplayLayout.Bands[0].Columns["AllDivisions"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        GroupTemplatesGrid.DisplayLayout.Bands[0].Columns["AllDivisions"].CellClickAction = CellClickAction.Edit;
    }

    private void cboDivision_SelectionChanged(object sender, EventArgs e)
    {
        // The company-type list depends on the division, so it is reloaded only when a real
        // division item is selected.
        if (cboDivision.SelectedIndex > -1)
        {
            // The helper takes the combo by ref, so it goes through a local. Writing the local
            // back keeps the field pointing at whatever combo the helper leaves.
            UltraComboEditor combobx = cboCompanyType;
            subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref combobx, "Company Types");
            cboCompanyType = combobx;
        }
    }

    private void GroupTemplatesGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
    {
        // The guards skip the handler when nothing is bound, the grid is empty, no row is active,
        // or the active row is not a data row.
        if (GroupTemplatesGrid.DataSource != null)
        {
            if (GroupTemplatesGrid.Rows.Count > 0)
            {
                if (GroupTemplatesGrid.ActiveRow != null)
                {
                    if (GroupTemplatesGrid.ActiveRow.IsDataRow)
                    {
                        // `ClearForm` runs first, then the property assignment reloads the joined
                        // contracts and the available-contracts combo for the selected template.
                        ClearForm();
                        CurrentTemplateID = Conversions.ToInteger(GroupTemplatesGrid.ActiveRow.Cells["ContractTemplateID"].Value);
                        txtTemplateName.Text = Conversions.ToString(GroupTemplatesGrid.ActiveRow.Cells["ContractTemplateName"].Value);
                        // A NULL division leaves the combo on its previous value, because
                        // `ClearForm` does not reset the division.
                        if (!(GroupTemplatesGrid.ActiveRow.Cells["CorporateDivisionID"].Value == DBNull.Value))
                            cboDivision.Value = GroupTemplatesGrid.ActiveRow.Cells["CorporateDivisionID"].Value;
                        // Reverses the numeric save: a stored 1 becomes Checked.
                        chkAllDivisions.CheckState = (CheckState)Conversions.ToInteger(GroupTemplatesGrid.ActiveRow.Cells["AllDivisions"].Value);
                        // Company type is applied after the division, so any company-type reload
                        // triggered by the division change happens before this value is set.
                        cboCompanyType.Value = GroupTemplatesGrid.ActiveRow.Cells["CompanyType"].Value;
                        ((StateEditorButton)cboCompanyType.ButtonsRight[0]).CheckState = (CheckState)Conversions.ToInteger(GroupTemplatesGrid.ActiveRow.Cells["AllCompanyTypes"].Value);
                    }
                }
            }
        }
    }

    public void ClearForm()
    {
        txtTemplateName.Text = "";
        cboCompanyType.SelectedIndex = -1;
        ((StateEditorButton)cboCompanyType.ButtonsRight[0]).CheckState = CheckState.Unchecked;
        // Only the backing field is reset, so neither contract list reloads. The division combo
        // and the All Divisions check keep their values.
        _CurrentTemplateID = 0;
    }

    private void UltraButton1_Click(object sender, EventArgs e)
    {
        var objCNewContract = new ctlGroupContract(0, this);
        subs.UserControlBackgroundChanger(objCNewContract);
        subs.AddV7ToolWindow(objCNewContract, "New Group Discount Contract");
    }

    public void LoadAvailableContracts()
    {
        // Clearing first stops repeated loads from duplicating items.
        cboContracts.Items.Clear();
        var objConn = new SqlConnection(Functions.ADONet);
        var objCmd = new SqlCommand("", objConn);

        objConn.Open();
        // Lists only contracts with no join row for the current template. Each item's value is the
        // `GroupContractID` and its display text is the name.
        objCmd.CommandText = "Select GroupContractID, GroupContractName from GroupContracts where GroupContractID not in (select groupcontractid from GroupContractTemplateJoin where GroupTemplateID = @GroupTemplateID)";
        objCmd.Parameters.AddWithValue("@GroupTemplateID", _CurrentTemplateID);
        var objRdr = objCmd.ExecuteReader();

        while (objRdr.Read())
            cboContracts.Items.Add(objRdr[0], Conversions.ToString(objRdr[1]));

        objRdr.Close();
        objConn.Close();
    }

    private void cboContracts_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
        // A null key becomes "" and matches no case. The keys are those set on the four editor
        // buttons in `InitializeComponent`.
        switch (e.Button.Key ?? "")
        {
            case "New":
                {
                    var objCNewContract = new ctlGroupContract(0, this);
                    subs.UserControlBackgroundChanger(objCNewContract);
                    subs.AddV7ToolWindow(objCNewContract, "New Group Discount Contract");
                    break;
                }

            case "Edit":
                {
                    // Edit, Delete and Add are enabled only while a combo item is selected, so
                    // `Value` here is normally that item's `GroupContractID`.
                    var objCNewContract = new ctlGroupContract(Conversions.ToInteger(cboContracts.Value), this);
                    subs.UserControlBackgroundChanger(objCNewContract);
                    subs.AddV7ToolWindow(objCNewContract, "Edit Group Discount Contract");
                    break;
                }

            case "Delete":
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the group discount contract?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        var objCmd = new SqlCommand();
                        objCmd.CommandText = "Delete from GroupContracts where GroupContractID = @GroupContractID";
                        // A null value becomes `DBNull`, which matches no row in the `=`
                        // comparison.
                        objCmd.Parameters.AddWithValue("@GroupContractID", cboContracts.Value ?? DBNull.Value);
                        subs.PerformUpdateQry(objCmd);
                        // Only the combo is refreshed after the delete.
                        LoadAvailableContracts();
                    }

                    break;
                }

            case "Add":
                {
                    var objCmd = new SqlCommand();
                    // Joins the selected contract to the current template. On reload the contract
                    // drops out of the combo, because `LoadAvailableContracts` excludes contracts
                    // already joined to this template.
                    objCmd.CommandText = "insert GroupContractTemplateJoin(GroupTemplateID, GroupContractID, UserID) VALUES(@GroupTemplateID, @GroupContractID, @UserID)";
                    objCmd.Parameters.AddWithValue("@GroupTemplateID", _CurrentTemplateID);
                    objCmd.Parameters.AddWithValue("@GroupContractID", cboContracts.Value ?? DBNull.Value);
                    objCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(objCmd);
                    LoadContractTemplates();
                    LoadAvailableContracts();
                    break;
                }
        }
    }

    private void cboContracts_SelectionChanged(object sender, EventArgs e)
    {
        // New stays enabled at all times. The other three buttons need a selected item to act on.
        if (cboContracts.SelectedIndex > -1)
        {
            cboContracts.ButtonsRight["Edit"].Enabled = true;
            cboContracts.ButtonsRight["Delete"].Enabled = true;
            cboContracts.ButtonsRight["Add"].Enabled = true;
        }
        else
        {
            cboContracts.ButtonsRight["Edit"].Enabled = false;
            cboContracts.ButtonsRight["Delete"].Enabled = false;
            cboContracts.ButtonsRight["Add"].Enabled = false;
        }
    }

    private void GroupContractsGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
    {
        // Non-data rows have no contract to open, so they are ignored.
        if (e.Row.IsDataRow)
        {
            var objCNewContract = new ctlGroupContract(Conversions.ToInteger(e.Row.Cells["GroupContractID"].Value), this);
            subs.UserControlBackgroundChanger(objCNewContract);
            subs.AddV7ToolWindow(objCNewContract, "Edit Group Discount Contract");
        }
    }

    private void GroupContractsGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete && GroupContractsGrid.Selected.Rows.Count > 0)
        {
            if (Interaction.MsgBox("Are you sure you want to remove the selected contracts from the current template?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
            {
                var objCmd = new SqlCommand();
                foreach (UltraGridRow objRow in GroupContractsGrid.Selected.Rows)
                {
                    if (objRow.IsDataRow)
                    {
                        // The delete matches on the contract ID and the current template ID. It
                        // therefore removes that contract's join row for the current template only.
                        objCmd.CommandText = "Delete from GroupContractTemplateJoin where groupcontractid = @GroupContractID and GroupTemplateID = @GroupTemplateID";
                        // One command is reused for every row, so its parameters are cleared to
                        // stop the previous row's values from piling up under the same names.
                        objCmd.Parameters.Clear();
                        objCmd.Parameters.AddWithValue("@GroupContractID", objRow.Cells["GroupContractID"].Value ?? DBNull.Value);
                        objCmd.Parameters.AddWithValue("@GroupTemplateID", _CurrentTemplateID);
                        subs.PerformUpdateQry(objCmd);
                    }
                }

                // `false` removes the rows from the grid without the grid's own prompt, since the
                // user has already confirmed. The combo is then reloaded so the removed contracts
                // become available again.
                GroupContractsGrid.DeleteSelectedRows(false);
                LoadAvailableContracts();
            }
        }
    }

    private void GroupTemplatesGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete && GroupTemplatesGrid.Selected.Rows.Count > 0)
        {
            if (Interaction.MsgBox("Are you sure you want to remove the selected template(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                var objCmd = new SqlCommand();
                foreach (UltraGridRow objRow in GroupTemplatesGrid.Selected.Rows)
                {
                    if (objRow.IsDataRow)
                    {
                        // Both deletes use the same `@ContractTemplateID`, so it is set once per
                        // row.
                        objCmd.Parameters.Clear();
                        objCmd.Parameters.AddWithValue("@ContractTemplateID", objRow.Cells["ContractTemplateID"].Value ?? DBNull.Value);
                        // Join rows are deleted before the template row, so no join row is left
                        // referring to a removed template.
                        objCmd.CommandText = "Delete from GroupContractTemplateJoin where Grouptemplateid = @ContractTemplateID";
                        subs.PerformUpdateQry(objCmd);
                        objCmd.CommandText = "Delete from GroupContractTemplates where contracttemplateid = @ContractTemplateID";
                        subs.PerformUpdateQry(objCmd);
                    }
                }

                GroupTemplatesGrid.DeleteSelectedRows(false);
            }
        }
    }

    private void UltraButton3_Click(object sender, EventArgs e)
    {
        // Uses the property, so both contract lists reload for ID 0. Only the name is cleared, and
        // the next Save inserts a new template.
        CurrentTemplateID = 0;
        txtTemplateName.Text = "";
    }
}
