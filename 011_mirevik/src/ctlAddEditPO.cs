/*
 * A DevExpress control for the header of one vendor purchase order, which may be new (ID 0) or
 * already stored. The constructor fills the customer order, phase and parts category lists from
 * data the caller passes in. Load then fills the vendor and ship-to lookups and opens one data
 * context: a new order gets its default ship-to and next PO number, and an existing order gets its
 * acknowledgements. Save checks the editors and builds a fresh purchase order object from them. It
 * warns if the PO number is already used, creates or updates the order, awaits the caller's
 * callback with the ID, and then closes the parent form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
  public class ctlAddEditPO : XtraUserControl
  {
    /// <summary>
    /// The order as the caller passed it. It supplies the ID, the project and ticket IDs, and the
    /// values first shown. After a create, the new ID is written back here, so IsNew turns false.
    /// </summary>
    private readonly EMVendorPurchaseOrder _po;
    /// <summary>
    /// Awaited with the saved ID before the parent form closes. If it throws, the error box appears
    /// and the form stays open.
    /// </summary>
    private readonly Func<int, Task> _onSaved;
    /// <summary>
    /// The full company list. Ship-to uses all of it, and the vendor lookup uses a filtered copy.
    /// </summary>
    private List<EMCompany> _companies;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControlAddEditPO;
    private DevExpress.XtraEditors.TextEdit txtPONumber;
    private DevExpress.XtraEditors.LookUpEdit cboVendor;
    private DevExpress.XtraEditors.LookUpEdit cboCustomerOrder;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cboPhase;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cboPartsCategory;
    private DevExpress.XtraEditors.LookUpEdit cboShipTo;
    private DevExpress.XtraEditors.TextEdit txtAttention;
    private DevExpress.XtraEditors.DateEdit dtRequestedShipDate;
    private DevExpress.XtraEditors.DateEdit dtSendPOOn;
    private DevExpress.XtraEditors.MemoEdit txtMarkFor;
    private DevExpress.XtraEditors.MemoEdit txtSpecialInstructions;
    private DevExpress.XtraEditors.SpinEdit txtEstimatedCost;
    private DevExpress.XtraEditors.SpinEdit txtActualCost;
    private DevExpress.XtraEditors.SpinEdit txtEstimatedTax;
    private DevExpress.XtraEditors.SpinEdit txtActualTax;
    private DevExpress.XtraEditors.SpinEdit txtCommissionableCost;
    private DevExpress.XtraEditors.CheckEdit chkApplyToCommissions;
    private DevExpress.XtraGrid.GridControl gridAcknowledgements;
    private DevExpress.XtraGrid.Views.Grid.GridView viewAcknowledgements;
    private DevExpress.XtraGrid.Columns.GridColumn colAckNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colAckShipDate;
    private DevExpress.XtraGrid.Columns.GridColumn colAckActualShipDate;
    private DevExpress.XtraGrid.Columns.GridColumn colAckTrackingNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colAckReceivedDate;
    private DevExpress.XtraGrid.Columns.GridColumn colAckCreateDate;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPurchaseOrder;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemPONumber;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerOrder;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemPhase;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemPartsCategory;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupShipTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemAttention;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDates;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestedShipDate;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSendPOOn;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMarkFor;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemMarkFor;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSpecialInstructions;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecialInstructions;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTotals;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemEstimatedCost;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemActualCost;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemEstimatedTax;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemActualTax;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemCommissionableCost;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyToCommissions;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceTotals;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAcknowledgements;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemAcknowledgements;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private DevExpress.XtraLayout.SplitterItem splitterItem2;
    private DevExpress.XtraLayout.SplitterItem splitterItem3;
    private DevExpress.XtraLayout.SplitterItem splitterItem4;

    /// <summary>
    /// An ID of 0 means the order is not stored yet. This switches Load between fetching defaults
    /// and fetching acknowledgements, and switches Save between create and update.
    /// </summary>
    private bool IsNew => _po.ID == 0;

    /// <summary>
    /// A positive ProjectID shows the customer order and phase editors and makes a customer order
    /// required. Save then takes order and phase from the editors instead of from _po.
    /// </summary>
    private bool IsProject => _po.ProjectID > 0;

    /// <summary>
    /// InitializeComponent must run first, because the editors filled below are created there. The
    /// vendor and ship-to lookups are filled later, in Load.
    /// </summary>
    public ctlAddEditPO(EMVendorPurchaseOrder po, List<EMCompany> companies, List<EMOrder> orders, List<EMPhase> phases,
      Dictionary<string, EMDropDownListItemData> dropDowns, Func<int, Task> onSaved)
    {
      InitializeComponent();
      _po = po;
      _companies = companies;
      _onSaved = onSaved;
      cboCustomerOrder.Properties.DataSource = orders;
      AddItems(cboPhase, phases.Select(p => p.Name));

      // Parts categories are optional. A missing key or null Items leaves that combo empty.
      if (dropDowns.TryGetValue("Parts Categories", out EMDropDownListItemData partsCategories) && partsCategories?.Items != null)
        AddItems(cboPartsCategory, partsCategories.Items);
    }

    /// <summary>
    /// An async void handler, so every failure must be caught inside it. The control can be closed
    /// while the await is pending.
    /// </summary>
    private async void ctlAddEditPO_Load(object sender, EventArgs e)
    {
      layoutItemCustomerOrder.Visibility = IsProject ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutItemPhase.Visibility = IsProject ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // A new order has no ID to look up acknowledgements by, so the grid is hidden.
      layoutGroupAcknowledgements.Visibility = IsNew ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      var companyCols = new[]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Company"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address")
      };
      subs.LoadDevExpressDropDown(cboShipTo, _companies, companyCols, "ID", "Name", 0);
      // Only companies whose trimmed Type is exactly "Vendor" can be chosen as vendor. A null Type
      // is excluded.
      List<EMCompany> vendors = _companies.Where(c => c.Type?.Trim() == "Vendor").ToList();
      subs.LoadDevExpressDropDown(cboVendor, vendors, companyCols, "ID", "Name", 0);
      cboVendor.Properties.PopupWidth = 500;
      cboShipTo.Properties.PopupWidth = 500;

      // An existing order is shown at once. A new order is shown only after the repository calls
      // below, so whatever they set on _po appears in the editors.
      if (!IsNew)
        ShowPurchaseOrder();

      List<EMVendorAcknowledgement> acknowledgements = null;
      try
      {
        using (var context = new EMDataContext())
        {
          var repo = new EMVendorPurchaseOrderRepository(context);

          if (IsNew)
          {
            await repo.ApplyDefaultShipToAsync(_po);
            if (IsProject && _po.Project is not null)
            {
              em7User user = em7User.CurrentUser;
              // The user preferences are stored as integers and count as on only when equal to 1.
              string initials = _po.Project.PONumberInitials(user.UseSalespersonInitials == 1, user.PreferPM == 1);
              _po.Number = await repo.GetNextPONumberAsync(_po.Project, initials, user.AddToEnd == 1);
            }
          }
          else
          {
            acknowledgements = await repo.GetAcknowledgementsForPurchaseOrderAsync(_po.ID);
          }
        }
      }
      catch (Exception ex)
      {
        // After an error, loading still goes on: a new order is shown with whatever _po holds, and
        // the grid gets a null source.
        XtraMessageBox.Show($"An error occurred while loading the purchase order:\n\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // The awaited calls can finish after the form was closed. Writing to disposed editors would
      // fail.
      if (IsDisposed)
        return;

      if (IsNew)
      {
        ShowPurchaseOrder();
        PreselectSingleChoices();
      }
      else
      {
        gridAcknowledgements.DataSource = acknowledgements;
      }

      // This runs last so the values filled above are also locked. A revised order, or a user
      // without the "Create Purchase Orders" right, gets a view-only form.
      if (_po.IsRevised || !jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Create Purchase Orders"))
        MakeReadOnly();
    }

    // Load the header editors from the in-memory purchase order (no round trips).
    private void ShowPurchaseOrder()
    {
      txtPONumber.EditValue = _po.Number;
      // A missing vendor or a vendor ID of 0 becomes null, so the lookup shows its empty NullText.
      cboVendor.EditValue = _po.Vendor?.ID > 0 ? _po.Vendor.ID : null;
      // Ship-to holds the EMCompany object itself, not its ID. Save requires an EMCompany value
      // here. If no company matches ShipToID, the value is null.
      cboShipTo.EditValue = _companies.FirstOrDefault(c => c.ID == _po.ShipToID);
      txtAttention.EditValue = _po.Attention;
      cboCustomerOrder.EditValue = _po.OrderID;
      // Saved names that are not in a list are added to it, so older values still show as checked.
      CheckNames(cboPhase, _po.Phase);
      CheckNames(cboPartsCategory, _po.PartsCategory);
      dtRequestedShipDate.EditValue = _po.RequestedShipDate;
      dtSendPOOn.EditValue = _po.SendToVendorOn;
      txtMarkFor.EditValue = _po.MarkFor;
      txtSpecialInstructions.EditValue = _po.SpecialInstructions;
      txtEstimatedCost.Value = _po.EstimatedCost;
      txtEstimatedTax.Value = _po.EstimatedTax;
      txtActualCost.Value = _po.BilledCost;
      txtActualTax.Value = _po.BilledTax;
      txtCommissionableCost.Value = _po.CommissionableCost;
      chkApplyToCommissions.Checked = _po.Commissionable;
    }

    // Preselect single choices.
    private void PreselectSingleChoices()
    {
      // The constructor stored a List<EMOrder> here. Any other type gives null and skips the
      // preselect.
      var orders = cboCustomerOrder.Properties.DataSource as List<EMOrder>;
      if (IsProject && orders is not null && orders.Count == 1)
        cboCustomerOrder.EditValue = orders[0].ID;

      foreach (DevExpress.XtraEditors.CheckedComboBoxEdit combo in new[] { cboPhase, cboPartsCategory })
      {
        if (combo.Properties.Items.Count == 1)
        {
          combo.Properties.Items[0].CheckState = CheckState.Checked;
          // Without this refresh, the combo's edit value would not include the item checked in
          // code.
          combo.RefreshEditValue();
        }
      }
    }

    private void MakeReadOnly()
    {
      // Every editor hosted in the layout control becomes read-only, the grid included.
      foreach (DevExpress.XtraEditors.BaseEdit edit in layoutControlAddEditPO.Controls.OfType<DevExpress.XtraEditors.BaseEdit>())
        edit.Properties.ReadOnly = true;
      // Index 0 is the only header button each memo group gets in InitializeComponent. Disabling
      // it stops the builders from writing into the locked memos.
      layoutGroupMarkFor.CustomHeaderButtons[0].Properties.Enabled = false;
      layoutGroupSpecialInstructions.CustomHeaderButtons[0].Properties.Enabled = false;
      btnSave.Enabled = false;
    }

    /// <summary>
    /// Names are trimmed, blank or null names are dropped, and duplicates are removed ignoring
    /// case, keeping the first spelling. For example, " Rough ", "rough" and "" add just "Rough".
    /// </summary>
    private static void AddItems(DevExpress.XtraEditors.CheckedComboBoxEdit combo, IEnumerable<string> names)
    {
      foreach (string name in names.Select(n => n?.Trim()).Where(n => !string.IsNullOrEmpty(n)).Distinct(StringComparer.OrdinalIgnoreCase))
        combo.Properties.Items.Add(name);
    }

    // Check the saved comma-delimited names, adding any that aren't in the list.
    private static void CheckNames(DevExpress.XtraEditors.CheckedComboBoxEdit combo, string saved)
    {
      // Splits on commas and trims each part. For example, "Rough, Trim,,Final" gives Rough, Trim
      // and Final, and a null or empty string gives no names.
      var names = (saved ?? "").Split(',').Select(n => n.Trim()).Where(n => n.Length > 0).ToList();
      foreach (string name in names.Where(n => !combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                                                            .Any(i => string.Equals(i.Value?.ToString(), n, StringComparison.OrdinalIgnoreCase))))
        combo.Properties.Items.Add(name);
      // Every item's state is set, not only the matches, so checks left from earlier are cleared.
      foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in combo.Properties.Items)
        item.CheckState = names.Contains(item.Value?.ToString(), StringComparer.OrdinalIgnoreCase) ? CheckState.Checked : CheckState.Unchecked;
      combo.RefreshEditValue();
    }

    /// <summary>
    /// Joins the checked items in list order with ", ". Checking Rough and Final gives "Rough,
    /// Final". No checks gives null instead of an empty string.
    /// </summary>
    private static string CheckedNames(DevExpress.XtraEditors.CheckedComboBoxEdit combo)
    {
      List<string> names = combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
        .Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value.ToString()).ToList();
      return names.Count == 0 ? null : string.Join(", ", names);
    }

    /// <summary>
    /// Builds a new object rather than changing _po, so a cancelled or failed save leaves _po as it
    /// was. Estimated cost and tax are not copied; those editors are read-only in the designer. A
    /// non-project order keeps its stored OrderID and Phase, because those editors are hidden.
    /// </summary>
    private EMVendorPurchaseOrder BuildPurchaseOrder(int vendorId, int shipToId)
    {
      return new EMVendorPurchaseOrder
      {
        ID = _po.ID,
        ProjectID = _po.ProjectID,
        ServiceTicketID = _po.ServiceTicketID,
        Number = txtPONumber.Text.Trim(),
        Vendor = new EMCompany { ID = vendorId },
        ShipToID = shipToId,
        Attention = txtAttention.Text.Trim(),
        OrderID = IsProject ? cboCustomerOrder.EditValue as int? : _po.OrderID,
        Phase = IsProject ? CheckedNames(cboPhase) : _po.Phase,
        PartsCategory = CheckedNames(cboPartsCategory),
        RequestedShipDate = dtRequestedShipDate.EditValue as DateTime?,
        SendToVendorOn = dtSendPOOn.EditValue as DateTime?,
        MarkFor = txtMarkFor.Text,
        SpecialInstructions = txtSpecialInstructions.Text,
        BilledCost = txtActualCost.Value,
        BilledTax = txtActualTax.Value,
        CommissionableCost = txtCommissionableCost.Value,
        Commissionable = chkApplyToCommissions.Checked
      };
    }

    /// <summary>
    /// Async void; any exception during the save is caught below and shown, and the finally block
    /// turns Save back on.
    /// </summary>
    private async void btnSave_Click(object sender, EventArgs e)
    {
      int vendorId;
      // A vendor must be a positive int and ship-to an EMCompany with a positive ID. A project
      // also needs some int customer order; there is no lower bound on that one.
      if (cboVendor.EditValue is not int v || v <= 0
          || cboShipTo.EditValue is not EMCompany shipTo || shipTo.ID <= 0
          || (IsProject && !(cboCustomerOrder.EditValue is int)))
      {
        XtraMessageBox.Show(IsProject ? "Vendor, Ship To and Customer Order are required." : "Vendor and Ship To are required.",
          "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      vendorId = v;

      EMVendorPurchaseOrder po = BuildPurchaseOrder(vendorId, shipTo.ID);

      // The limits apply to the joined text, separators included. For example, ten 7-letter
      // categories give 10×7 + 9×2 = 88 characters, which is over 85.
      if (po.PartsCategory?.Length > 85)
      {
        XtraMessageBox.Show("Too many parts categories are selected to fit on the purchase order (85 characters max).", "Too Many Parts Categories", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      if (po.Phase?.Length > 2500)
      {
        XtraMessageBox.Show("Too many phases are selected to fit on the purchase order (2500 characters max).", "Too Many Phases", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      // Both numbers are compared trimmed, so changing only spaces around the number does not
      // trigger the duplicate check. A new order is always checked.
      bool numberChanged = IsNew || po.Number != _po.Number?.Trim();
      btnSave.Enabled = false;
      try
      {
        using (var context = new EMDataContext())
        {
          var repo = new EMVendorPurchaseOrderRepository(context);
          // A blank number skips the lookup. Answering anything but Yes returns inside the try, so
          // the finally block still turns Save back on.
          if (numberChanged && po.Number.Length > 0 && await repo.IsPONumberInUseAsync(po.Number, po.ID)
              && XtraMessageBox.Show($"PO # {po.Number} is already used on another purchase order. Save anyway?", "Duplicate PO #", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            return;

          // The created ID goes into _po, so the callback and any later save see the stored order.
          if (IsNew)
            _po.ID = await repo.CreatePurchaseOrderAsync(po);
          else
            await repo.UpdatePurchaseOrderHeaderAsync(po);
        }
        // The callback is awaited after the data context is disposed. The form closes only when
        // both the save and the callback succeed.
        await _onSaved(_po.ID);
        ParentForm?.Close();
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show($"An error occurred while saving the purchase order:\n\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // Closing the parent form may already have disposed this control.
        if (!IsDisposed)
          btnSave.Enabled = true;
      }
    }

    private void btnCancel_Click(object sender, EventArgs e) => ParentForm?.Close();

    private void layoutGroupMarkFor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) =>
      subs.AddDXToolWindow(new NewScopeBuilder(txtMarkFor, "", "POMarkFor"), "PO Mark For Builder", null);

    private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) =>
      subs.AddDXToolWindow(new NewScopeBuilder(txtSpecialInstructions, "", "POSpIns"), "PO Special Instructions Builder", null);

    private void viewAcknowledgements_DoubleClick(object sender, EventArgs e)
    {
      // Uses the current mouse position to find the row. Double clicks on headers or empty space
      // are ignored.
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = viewAcknowledgements.CalcHitInfo(gridAcknowledgements.PointToClient(MousePosition));
      if (!hit.InRow || viewAcknowledgements.GetRow(hit.RowHandle) is not EMVendorAcknowledgement acknowledgement)
        return;

      var screen = new mirevik.Project.Modules.Acks___Costing.VendorAcknowledgement(acknowledgement.ID, true, false) { Text = "Edit Vendor Acknowledgement" };
      // The acknowledgement screen is shown modeless and reloads this grid each time it raises
      // Saved.
      screen.Saved += async (s, args) => await ReloadAcknowledgementsAsync();
      screen.Show();
    }

    /// <summary>
    /// Uses a fresh data context each time. The IsDisposed checks matter because the
    /// acknowledgement screen can outlive this control.
    /// </summary>
    private async Task ReloadAcknowledgementsAsync()
    {
      try
      {
        List<EMVendorAcknowledgement> acknowledgements;
        using (var context = new EMDataContext())
        {
          acknowledgements = await new EMVendorPurchaseOrderRepository(context).GetAcknowledgementsForPurchaseOrderAsync(_po.ID);
        }
        if (!IsDisposed)
          gridAcknowledgements.DataSource = acknowledgements;
      }
      catch (Exception ex)
      {
        if (!IsDisposed)
          XtraMessageBox.Show($"An error occurred while loading the purchase order:\n\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Releases the designer components before the base control's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It sets PO number length 50, attention 128 and memos 1500, makes the
    /// estimated cost and tax spin editors and the grid read-only, and wires the Load, button,
    /// header-button and grid double-click handlers.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAddEditPO));
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      this.layoutControlAddEditPO = new DevExpress.XtraLayout.LayoutControl();
      this.txtPONumber = new DevExpress.XtraEditors.TextEdit();
      this.cboVendor = new DevExpress.XtraEditors.LookUpEdit();
      this.cboCustomerOrder = new DevExpress.XtraEditors.LookUpEdit();
      this.cboPhase = new DevExpress.XtraEditors.CheckedComboBoxEdit();
      this.cboPartsCategory = new DevExpress.XtraEditors.CheckedComboBoxEdit();
      this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
      this.txtAttention = new DevExpress.XtraEditors.TextEdit();
      this.dtRequestedShipDate = new DevExpress.XtraEditors.DateEdit();
      this.dtSendPOOn = new DevExpress.XtraEditors.DateEdit();
      this.txtMarkFor = new DevExpress.XtraEditors.MemoEdit();
      this.txtSpecialInstructions = new DevExpress.XtraEditors.MemoEdit();
      this.txtEstimatedCost = new DevExpress.XtraEditors.SpinEdit();
      this.txtActualCost = new DevExpress.XtraEditors.SpinEdit();
      this.txtEstimatedTax = new DevExpress.XtraEditors.SpinEdit();
      this.txtActualTax = new DevExpress.XtraEditors.SpinEdit();
      this.txtCommissionableCost = new DevExpress.XtraEditors.SpinEdit();
      this.chkApplyToCommissions = new DevExpress.XtraEditors.CheckEdit();
      this.gridAcknowledgements = new DevExpress.XtraGrid.GridControl();
      this.viewAcknowledgements = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colAckNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAckActualShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAckTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAckReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAckCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutGroupPurchaseOrder = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemPONumber = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemCustomerOrder = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemPhase = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemPartsCategory = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutGroupShipTo = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemAttention = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutGroupDates = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemRequestedShipDate = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemSendPOOn = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutGroupMarkFor = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemMarkFor = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutGroupSpecialInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemSpecialInstructions = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutGroupTotals = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemEstimatedCost = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemActualCost = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemEstimatedTax = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemActualTax = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemCommissionableCost = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemApplyToCommissions = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceTotals = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutGroupAcknowledgements = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemAcknowledgements = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
      this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
      this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
      this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddEditPO)).BeginInit();
      this.layoutControlAddEditPO.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPONumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboCustomerOrder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboPhase.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboPartsCategory.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAttention.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtSendPOOn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtSendPOOn.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMarkFor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEstimatedCost.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtActualCost.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEstimatedTax.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtActualTax.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommissionableCost.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkApplyToCommissions.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridAcknowledgements)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewAcknowledgements)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPurchaseOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemPONumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhase)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartsCategory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttention)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDates)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedShipDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendPOOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMarkFor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarkFor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTotals)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstimatedCost)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemActualCost)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstimatedTax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemActualTax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionableCost)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyToCommissions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceTotals)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAcknowledgements)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcknowledgements)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControlAddEditPO
      // 
      this.layoutControlAddEditPO.Controls.Add(this.txtPONumber);
      this.layoutControlAddEditPO.Controls.Add(this.cboVendor);
      this.layoutControlAddEditPO.Controls.Add(this.cboCustomerOrder);
      this.layoutControlAddEditPO.Controls.Add(this.cboPhase);
      this.layoutControlAddEditPO.Controls.Add(this.cboPartsCategory);
      this.layoutControlAddEditPO.Controls.Add(this.cboShipTo);
      this.layoutControlAddEditPO.Controls.Add(this.txtAttention);
      this.layoutControlAddEditPO.Controls.Add(this.dtRequestedShipDate);
      this.layoutControlAddEditPO.Controls.Add(this.dtSendPOOn);
      this.layoutControlAddEditPO.Controls.Add(this.txtMarkFor);
      this.layoutControlAddEditPO.Controls.Add(this.txtSpecialInstructions);
      this.layoutControlAddEditPO.Controls.Add(this.txtEstimatedCost);
      this.layoutControlAddEditPO.Controls.Add(this.txtActualCost);
      this.layoutControlAddEditPO.Controls.Add(this.txtEstimatedTax);
      this.layoutControlAddEditPO.Controls.Add(this.txtActualTax);
      this.layoutControlAddEditPO.Controls.Add(this.txtCommissionableCost);
      this.layoutControlAddEditPO.Controls.Add(this.chkApplyToCommissions);
      this.layoutControlAddEditPO.Controls.Add(this.gridAcknowledgements);
      this.layoutControlAddEditPO.Controls.Add(this.btnSave);
      this.layoutControlAddEditPO.Controls.Add(this.btnCancel);
      this.layoutControlAddEditPO.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControlAddEditPO.Location = new System.Drawing.Point(0, 0);
      this.layoutControlAddEditPO.Name = "layoutControlAddEditPO";
      this.layoutControlAddEditPO.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2001, 629, 975, 600);
      this.layoutControlAddEditPO.Root = this.layoutControlGroupRoot;
      this.layoutControlAddEditPO.Size = new System.Drawing.Size(1243, 869);
      this.layoutControlAddEditPO.TabIndex = 0;
      this.layoutControlAddEditPO.Text = "layoutControlAddEditPO";
      // 
      // txtPONumber
      // 
      this.txtPONumber.Location = new System.Drawing.Point(177, 37);
      this.txtPONumber.Name = "txtPONumber";
      this.txtPONumber.Properties.MaxLength = 50;
      this.txtPONumber.Properties.NullValuePrompt = "Blank uses the POID";
      this.txtPONumber.Size = new System.Drawing.Size(233, 32);
      this.txtPONumber.StyleController = this.layoutControlAddEditPO;
      this.txtPONumber.TabIndex = 0;
      // 
      // cboVendor
      // 
      this.cboVendor.Location = new System.Drawing.Point(177, 75);
      this.cboVendor.Name = "cboVendor";
      this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
      this.cboVendor.Properties.DisplayMember = "Name";
      this.cboVendor.Properties.NullText = "";
      this.cboVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cboVendor.Properties.ValueMember = "ID";
      this.cboVendor.Size = new System.Drawing.Size(233, 32);
      this.cboVendor.StyleController = this.layoutControlAddEditPO;
      this.cboVendor.TabIndex = 1;
      // 
      // cboCustomerOrder
      // 
      this.cboCustomerOrder.Location = new System.Drawing.Point(177, 113);
      this.cboCustomerOrder.Name = "cboCustomerOrder";
      this.cboCustomerOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboCustomerOrder.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
      this.cboCustomerOrder.Properties.DisplayMember = "Name";
      this.cboCustomerOrder.Properties.NullText = "";
      this.cboCustomerOrder.Properties.ValueMember = "ID";
      this.cboCustomerOrder.Size = new System.Drawing.Size(233, 32);
      this.cboCustomerOrder.StyleController = this.layoutControlAddEditPO;
      this.cboCustomerOrder.TabIndex = 2;
      // 
      // cboPhase
      // 
      this.cboPhase.Location = new System.Drawing.Point(177, 151);
      this.cboPhase.Name = "cboPhase";
      this.cboPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboPhase.Properties.SelectAllItemVisible = false;
      this.cboPhase.Size = new System.Drawing.Size(233, 32);
      this.cboPhase.StyleController = this.layoutControlAddEditPO;
      this.cboPhase.TabIndex = 3;
      // 
      // cboPartsCategory
      // 
      this.cboPartsCategory.Location = new System.Drawing.Point(177, 189);
      this.cboPartsCategory.Name = "cboPartsCategory";
      this.cboPartsCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboPartsCategory.Properties.SelectAllItemVisible = false;
      this.cboPartsCategory.Size = new System.Drawing.Size(233, 32);
      this.cboPartsCategory.StyleController = this.layoutControlAddEditPO;
      this.cboPartsCategory.TabIndex = 4;
      // 
      // cboShipTo
      // 
      this.cboShipTo.Location = new System.Drawing.Point(612, 37);
      this.cboShipTo.Name = "cboShipTo";
      this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboShipTo.Properties.NullText = "";
      this.cboShipTo.Size = new System.Drawing.Size(238, 32);
      this.cboShipTo.StyleController = this.layoutControlAddEditPO;
      this.cboShipTo.TabIndex = 5;
      // 
      // txtAttention
      // 
      this.txtAttention.Location = new System.Drawing.Point(612, 75);
      this.txtAttention.Name = "txtAttention";
      this.txtAttention.Properties.MaxLength = 128;
      this.txtAttention.Size = new System.Drawing.Size(238, 32);
      this.txtAttention.StyleController = this.layoutControlAddEditPO;
      this.txtAttention.TabIndex = 6;
      // 
      // dtRequestedShipDate
      // 
      this.dtRequestedShipDate.EditValue = null;
      this.dtRequestedShipDate.Location = new System.Drawing.Point(612, 151);
      this.dtRequestedShipDate.Name = "dtRequestedShipDate";
      this.dtRequestedShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtRequestedShipDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtRequestedShipDate.Size = new System.Drawing.Size(238, 32);
      this.dtRequestedShipDate.StyleController = this.layoutControlAddEditPO;
      this.dtRequestedShipDate.TabIndex = 7;
      // 
      // dtSendPOOn
      // 
      this.dtSendPOOn.EditValue = null;
      this.dtSendPOOn.Location = new System.Drawing.Point(612, 189);
      this.dtSendPOOn.Name = "dtSendPOOn";
      this.dtSendPOOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtSendPOOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtSendPOOn.Size = new System.Drawing.Size(238, 32);
      this.dtSendPOOn.StyleController = this.layoutControlAddEditPO;
      this.dtSendPOOn.TabIndex = 8;
      // 
      // txtMarkFor
      // 
      this.txtMarkFor.Location = new System.Drawing.Point(7, 328);
      this.txtMarkFor.Name = "txtMarkFor";
      this.txtMarkFor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.txtMarkFor.Properties.MaxLength = 1500;
      this.txtMarkFor.Size = new System.Drawing.Size(590, 139);
      this.txtMarkFor.StyleController = this.layoutControlAddEditPO;
      this.txtMarkFor.TabIndex = 9;
      // 
      // txtSpecialInstructions
      // 
      this.txtSpecialInstructions.Location = new System.Drawing.Point(611, 328);
      this.txtSpecialInstructions.Name = "txtSpecialInstructions";
      this.txtSpecialInstructions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.txtSpecialInstructions.Properties.MaxLength = 1500;
      this.txtSpecialInstructions.Size = new System.Drawing.Size(625, 139);
      this.txtSpecialInstructions.StyleController = this.layoutControlAddEditPO;
      this.txtSpecialInstructions.TabIndex = 10;
      // 
      // txtEstimatedCost
      // 
      this.txtEstimatedCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtEstimatedCost.Location = new System.Drawing.Point(1052, 37);
      this.txtEstimatedCost.Name = "txtEstimatedCost";
      this.txtEstimatedCost.Properties.MaskSettings.Set("mask", "c2");
      this.txtEstimatedCost.Properties.ReadOnly = true;
      this.txtEstimatedCost.Properties.UseMaskAsDisplayFormat = true;
      this.txtEstimatedCost.Size = new System.Drawing.Size(184, 32);
      this.txtEstimatedCost.StyleController = this.layoutControlAddEditPO;
      this.txtEstimatedCost.TabIndex = 11;
      // 
      // txtActualCost
      // 
      this.txtActualCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtActualCost.Location = new System.Drawing.Point(1052, 151);
      this.txtActualCost.Name = "txtActualCost";
      this.txtActualCost.Properties.MaskSettings.Set("mask", "c2");
      this.txtActualCost.Properties.UseMaskAsDisplayFormat = true;
      this.txtActualCost.Size = new System.Drawing.Size(184, 32);
      this.txtActualCost.StyleController = this.layoutControlAddEditPO;
      this.txtActualCost.TabIndex = 12;
      // 
      // txtEstimatedTax
      // 
      this.txtEstimatedTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtEstimatedTax.Location = new System.Drawing.Point(1052, 75);
      this.txtEstimatedTax.Name = "txtEstimatedTax";
      this.txtEstimatedTax.Properties.MaskSettings.Set("mask", "c2");
      this.txtEstimatedTax.Properties.ReadOnly = true;
      this.txtEstimatedTax.Properties.UseMaskAsDisplayFormat = true;
      this.txtEstimatedTax.Size = new System.Drawing.Size(184, 32);
      this.txtEstimatedTax.StyleController = this.layoutControlAddEditPO;
      this.txtEstimatedTax.TabIndex = 13;
      // 
      // txtActualTax
      // 
      this.txtActualTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtActualTax.Location = new System.Drawing.Point(1052, 189);
      this.txtActualTax.Name = "txtActualTax";
      this.txtActualTax.Properties.MaskSettings.Set("mask", "c2");
      this.txtActualTax.Properties.UseMaskAsDisplayFormat = true;
      this.txtActualTax.Size = new System.Drawing.Size(184, 32);
      this.txtActualTax.StyleController = this.layoutControlAddEditPO;
      this.txtActualTax.TabIndex = 14;
      // 
      // txtCommissionableCost
      // 
      this.txtCommissionableCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtCommissionableCost.Location = new System.Drawing.Point(1052, 113);
      this.txtCommissionableCost.Name = "txtCommissionableCost";
      this.txtCommissionableCost.Properties.MaskSettings.Set("mask", "c2");
      this.txtCommissionableCost.Properties.UseMaskAsDisplayFormat = true;
      this.txtCommissionableCost.Size = new System.Drawing.Size(184, 32);
      this.txtCommissionableCost.StyleController = this.layoutControlAddEditPO;
      this.txtCommissionableCost.TabIndex = 15;
      // 
      // chkApplyToCommissions
      // 
      this.chkApplyToCommissions.Location = new System.Drawing.Point(882, 227);
      this.chkApplyToCommissions.Name = "chkApplyToCommissions";
      this.chkApplyToCommissions.Properties.Caption = "Apply To Commissions";
      this.chkApplyToCommissions.Size = new System.Drawing.Size(354, 28);
      this.chkApplyToCommissions.StyleController = this.layoutControlAddEditPO;
      this.chkApplyToCommissions.TabIndex = 16;
      // 
      // gridAcknowledgements
      // 
      this.gridAcknowledgements.Location = new System.Drawing.Point(7, 529);
      this.gridAcknowledgements.MainView = this.viewAcknowledgements;
      this.gridAcknowledgements.Name = "gridAcknowledgements";
      this.gridAcknowledgements.Size = new System.Drawing.Size(1229, 276);
      this.gridAcknowledgements.TabIndex = 17;
      this.gridAcknowledgements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAcknowledgements});
      // 
      // viewAcknowledgements
      // 
      this.viewAcknowledgements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAckNumber,
            this.colAckShipDate,
            this.colAckActualShipDate,
            this.colAckTrackingNumber,
            this.colAckReceivedDate,
            this.colAckCreateDate});
      this.viewAcknowledgements.GridControl = this.gridAcknowledgements;
      this.viewAcknowledgements.Name = "viewAcknowledgements";
      this.viewAcknowledgements.OptionsBehavior.Editable = false;
      this.viewAcknowledgements.OptionsView.ShowGroupPanel = false;
      this.viewAcknowledgements.DoubleClick += new System.EventHandler(this.viewAcknowledgements_DoubleClick);
      // 
      // colAckNumber
      // 
      this.colAckNumber.Caption = "Ack #";
      this.colAckNumber.FieldName = "Number";
      this.colAckNumber.MinWidth = 30;
      this.colAckNumber.Name = "colAckNumber";
      this.colAckNumber.Visible = true;
      this.colAckNumber.VisibleIndex = 0;
      this.colAckNumber.Width = 64;
      // 
      // colAckShipDate
      // 
      this.colAckShipDate.Caption = "Ack Ship Date";
      this.colAckShipDate.FieldName = "AcknowledgedShipDate";
      this.colAckShipDate.MinWidth = 30;
      this.colAckShipDate.Name = "colAckShipDate";
      this.colAckShipDate.Visible = true;
      this.colAckShipDate.VisibleIndex = 1;
      this.colAckShipDate.Width = 64;
      // 
      // colAckActualShipDate
      // 
      this.colAckActualShipDate.Caption = "Ship Date";
      this.colAckActualShipDate.FieldName = "ShipDate";
      this.colAckActualShipDate.MinWidth = 30;
      this.colAckActualShipDate.Name = "colAckActualShipDate";
      this.colAckActualShipDate.Visible = true;
      this.colAckActualShipDate.VisibleIndex = 2;
      this.colAckActualShipDate.Width = 64;
      // 
      // colAckTrackingNumber
      // 
      this.colAckTrackingNumber.Caption = "Tracking #";
      this.colAckTrackingNumber.FieldName = "TrackingNumber";
      this.colAckTrackingNumber.MinWidth = 30;
      this.colAckTrackingNumber.Name = "colAckTrackingNumber";
      this.colAckTrackingNumber.Visible = true;
      this.colAckTrackingNumber.VisibleIndex = 3;
      this.colAckTrackingNumber.Width = 64;
      // 
      // colAckReceivedDate
      // 
      this.colAckReceivedDate.Caption = "Received";
      this.colAckReceivedDate.FieldName = "ReceivedDate";
      this.colAckReceivedDate.MinWidth = 30;
      this.colAckReceivedDate.Name = "colAckReceivedDate";
      this.colAckReceivedDate.Visible = true;
      this.colAckReceivedDate.VisibleIndex = 4;
      this.colAckReceivedDate.Width = 64;
      // 
      // colAckCreateDate
      // 
      this.colAckCreateDate.Caption = "Created";
      this.colAckCreateDate.FieldName = "CreateDate";
      this.colAckCreateDate.MinWidth = 30;
      this.colAckCreateDate.Name = "colAckCreateDate";
      this.colAckCreateDate.Visible = true;
      this.colAckCreateDate.VisibleIndex = 5;
      this.colAckCreateDate.Width = 64;
      // 
      // btnSave
      // 
      this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
      this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.btnSave.Location = new System.Drawing.Point(1081, 815);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(159, 51);
      this.btnSave.StyleController = this.layoutControlAddEditPO;
      this.btnSave.TabIndex = 18;
      this.btnSave.Text = "Save PO";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
      this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.btnCancel.Location = new System.Drawing.Point(916, 815);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(159, 51);
      this.btnCancel.StyleController = this.layoutControlAddEditPO;
      this.btnCancel.TabIndex = 19;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // layoutControlGroupRoot
      // 
      this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroupRoot.GroupBordersVisible = false;
      this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupPurchaseOrder,
            this.layoutGroupShipTo,
            this.layoutGroupMarkFor,
            this.layoutGroupSpecialInstructions,
            this.layoutGroupAcknowledgements,
            this.emptySpaceButtons,
            this.layoutItemCancel,
            this.layoutItemSave,
            this.layoutGroupTotals,
            this.layoutGroupDates,
            this.splitterItem1,
            this.splitterItem2,
            this.splitterItem3,
            this.splitterItem4});
      this.layoutControlGroupRoot.Name = "Root";
      this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroupRoot.Size = new System.Drawing.Size(1243, 869);
      this.layoutControlGroupRoot.TextVisible = false;
      // 
      // layoutGroupPurchaseOrder
      // 
      this.layoutGroupPurchaseOrder.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPurchaseOrder.CaptionImageOptions.SvgImage")));
      this.layoutGroupPurchaseOrder.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.layoutGroupPurchaseOrder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPONumber,
            this.layoutItemVendor,
            this.layoutItemCustomerOrder,
            this.layoutItemPhase,
            this.layoutItemPartsCategory});
      this.layoutGroupPurchaseOrder.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupPurchaseOrder.Name = "layoutGroupPurchaseOrder";
      this.layoutGroupPurchaseOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupPurchaseOrder.Size = new System.Drawing.Size(417, 272);
      this.layoutGroupPurchaseOrder.Text = "Purchase Order";
      // 
      // layoutItemPONumber
      // 
      this.layoutItemPONumber.Control = this.txtPONumber;
      this.layoutItemPONumber.Location = new System.Drawing.Point(0, 0);
      this.layoutItemPONumber.Name = "layoutItemPONumber";
      this.layoutItemPONumber.Size = new System.Drawing.Size(409, 38);
      this.layoutItemPONumber.Text = "PO #";
      this.layoutItemPONumber.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemVendor
      // 
      this.layoutItemVendor.AllowHtmlStringInCaption = true;
      this.layoutItemVendor.Control = this.cboVendor;
      this.layoutItemVendor.Location = new System.Drawing.Point(0, 38);
      this.layoutItemVendor.Name = "layoutItemVendor";
      this.layoutItemVendor.Size = new System.Drawing.Size(409, 38);
      this.layoutItemVendor.Text = "Vendor <color=red>*</color>";
      this.layoutItemVendor.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemCustomerOrder
      // 
      this.layoutItemCustomerOrder.AllowHtmlStringInCaption = true;
      this.layoutItemCustomerOrder.Control = this.cboCustomerOrder;
      this.layoutItemCustomerOrder.Location = new System.Drawing.Point(0, 76);
      this.layoutItemCustomerOrder.Name = "layoutItemCustomerOrder";
      this.layoutItemCustomerOrder.Size = new System.Drawing.Size(409, 38);
      this.layoutItemCustomerOrder.Text = "Customer Order <color=red>*</color>";
      this.layoutItemCustomerOrder.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemPhase
      // 
      this.layoutItemPhase.Control = this.cboPhase;
      this.layoutItemPhase.Location = new System.Drawing.Point(0, 114);
      this.layoutItemPhase.Name = "layoutItemPhase";
      this.layoutItemPhase.Size = new System.Drawing.Size(409, 38);
      this.layoutItemPhase.Text = "Phase";
      this.layoutItemPhase.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemPartsCategory
      // 
      this.layoutItemPartsCategory.Control = this.cboPartsCategory;
      this.layoutItemPartsCategory.Location = new System.Drawing.Point(0, 152);
      this.layoutItemPartsCategory.Name = "layoutItemPartsCategory";
      this.layoutItemPartsCategory.Size = new System.Drawing.Size(409, 82);
      this.layoutItemPartsCategory.Text = "Parts Category";
      this.layoutItemPartsCategory.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutGroupShipTo
      // 
      this.layoutGroupShipTo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupShipTo.CaptionImageOptions.SvgImage")));
      this.layoutGroupShipTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.layoutGroupShipTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemShipTo,
            this.layoutItemAttention});
      this.layoutGroupShipTo.Location = new System.Drawing.Point(435, 0);
      this.layoutGroupShipTo.Name = "layoutGroupShipTo";
      this.layoutGroupShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupShipTo.Size = new System.Drawing.Size(422, 114);
      this.layoutGroupShipTo.Text = "Ship To";
      // 
      // layoutItemShipTo
      // 
      this.layoutItemShipTo.AllowHtmlStringInCaption = true;
      this.layoutItemShipTo.Control = this.cboShipTo;
      this.layoutItemShipTo.Location = new System.Drawing.Point(0, 0);
      this.layoutItemShipTo.Name = "layoutItemShipTo";
      this.layoutItemShipTo.Size = new System.Drawing.Size(414, 38);
      this.layoutItemShipTo.Text = "Ship To <color=red>*</color>";
      this.layoutItemShipTo.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemAttention
      // 
      this.layoutItemAttention.Control = this.txtAttention;
      this.layoutItemAttention.Location = new System.Drawing.Point(0, 38);
      this.layoutItemAttention.Name = "layoutItemAttention";
      this.layoutItemAttention.Size = new System.Drawing.Size(414, 38);
      this.layoutItemAttention.Text = "Attention";
      this.layoutItemAttention.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutGroupDates
      // 
      this.layoutGroupDates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRequestedShipDate,
            this.layoutItemSendPOOn});
      this.layoutGroupDates.Location = new System.Drawing.Point(435, 114);
      this.layoutGroupDates.Name = "layoutGroupDates";
      this.layoutGroupDates.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupDates.Size = new System.Drawing.Size(422, 158);
      this.layoutGroupDates.Text = "Dates";
      // 
      // layoutItemRequestedShipDate
      // 
      this.layoutItemRequestedShipDate.Control = this.dtRequestedShipDate;
      this.layoutItemRequestedShipDate.Location = new System.Drawing.Point(0, 0);
      this.layoutItemRequestedShipDate.Name = "layoutItemRequestedShipDate";
      this.layoutItemRequestedShipDate.Size = new System.Drawing.Size(414, 38);
      this.layoutItemRequestedShipDate.Text = "Requested Ship Date";
      this.layoutItemRequestedShipDate.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemSendPOOn
      // 
      this.layoutItemSendPOOn.Control = this.dtSendPOOn;
      this.layoutItemSendPOOn.Location = new System.Drawing.Point(0, 38);
      this.layoutItemSendPOOn.Name = "layoutItemSendPOOn";
      this.layoutItemSendPOOn.Size = new System.Drawing.Size(414, 82);
      this.layoutItemSendPOOn.Text = "Send PO On";
      this.layoutItemSendPOOn.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutGroupMarkFor
      // 
      this.layoutGroupMarkFor.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupMarkFor.CaptionImageOptions.SvgImage")));
      this.layoutGroupMarkFor.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
      buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
      toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
      toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      toolTipTitleItem1.Text = "Mark For Builder";
      toolTipItem1.Text = "Build the Mark For text from saved phrases.";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipSeparatorItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.layoutGroupMarkFor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnMarkForBuilder", -1)});
      this.layoutGroupMarkFor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      this.layoutGroupMarkFor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMarkFor});
      this.layoutGroupMarkFor.Location = new System.Drawing.Point(0, 290);
      this.layoutGroupMarkFor.Name = "layoutGroupMarkFor";
      this.layoutGroupMarkFor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupMarkFor.Size = new System.Drawing.Size(604, 184);
      this.layoutGroupMarkFor.Text = "Mark For";
      this.layoutGroupMarkFor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupMarkFor_CustomButtonClick);
      // 
      // layoutItemMarkFor
      // 
      this.layoutItemMarkFor.Control = this.txtMarkFor;
      this.layoutItemMarkFor.Location = new System.Drawing.Point(0, 0);
      this.layoutItemMarkFor.Name = "layoutItemMarkFor";
      this.layoutItemMarkFor.Size = new System.Drawing.Size(596, 145);
      this.layoutItemMarkFor.TextVisible = false;
      // 
      // layoutGroupSpecialInstructions
      // 
      this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage")));
      this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
      buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
      toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
      toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      toolTipTitleItem2.Text = "Special Instructions Builder";
      toolTipItem2.Text = "Build the Special Instructions text from saved phrases.";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipSeparatorItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnSpecialInstructionsBuilder", -1)});
      this.layoutGroupSpecialInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      this.layoutGroupSpecialInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSpecialInstructions});
      this.layoutGroupSpecialInstructions.Location = new System.Drawing.Point(604, 290);
      this.layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
      this.layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupSpecialInstructions.Size = new System.Drawing.Size(639, 184);
      this.layoutGroupSpecialInstructions.Text = "Special Instructions";
      this.layoutGroupSpecialInstructions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSpecialInstructions_CustomButtonClick);
      // 
      // layoutItemSpecialInstructions
      // 
      this.layoutItemSpecialInstructions.Control = this.txtSpecialInstructions;
      this.layoutItemSpecialInstructions.Location = new System.Drawing.Point(0, 0);
      this.layoutItemSpecialInstructions.Name = "layoutItemSpecialInstructions";
      this.layoutItemSpecialInstructions.Size = new System.Drawing.Size(631, 145);
      this.layoutItemSpecialInstructions.TextVisible = false;
      // 
      // layoutGroupTotals
      // 
      this.layoutGroupTotals.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTotals.CaptionImageOptions.SvgImage")));
      this.layoutGroupTotals.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.layoutGroupTotals.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEstimatedCost,
            this.layoutItemEstimatedTax,
            this.layoutItemCommissionableCost,
            this.emptySpaceTotals,
            this.layoutItemActualCost,
            this.layoutItemActualTax,
            this.layoutItemApplyToCommissions});
      this.layoutGroupTotals.Location = new System.Drawing.Point(875, 0);
      this.layoutGroupTotals.Name = "layoutGroupTotals";
      this.layoutGroupTotals.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupTotals.Size = new System.Drawing.Size(368, 272);
      this.layoutGroupTotals.Text = "Totals";
      // 
      // layoutItemEstimatedCost
      // 
      this.layoutItemEstimatedCost.Control = this.txtEstimatedCost;
      this.layoutItemEstimatedCost.Location = new System.Drawing.Point(0, 0);
      this.layoutItemEstimatedCost.Name = "layoutItemEstimatedCost";
      this.layoutItemEstimatedCost.Size = new System.Drawing.Size(360, 38);
      this.layoutItemEstimatedCost.Text = "Estimated Cost";
      this.layoutItemEstimatedCost.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemActualCost
      // 
      this.layoutItemActualCost.Control = this.txtActualCost;
      this.layoutItemActualCost.Location = new System.Drawing.Point(0, 114);
      this.layoutItemActualCost.Name = "layoutItemActualCost";
      this.layoutItemActualCost.Size = new System.Drawing.Size(360, 38);
      this.layoutItemActualCost.Text = "Actual Cost";
      this.layoutItemActualCost.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemEstimatedTax
      // 
      this.layoutItemEstimatedTax.Control = this.txtEstimatedTax;
      this.layoutItemEstimatedTax.Location = new System.Drawing.Point(0, 38);
      this.layoutItemEstimatedTax.Name = "layoutItemEstimatedTax";
      this.layoutItemEstimatedTax.Size = new System.Drawing.Size(360, 38);
      this.layoutItemEstimatedTax.Text = "Estimated Tax";
      this.layoutItemEstimatedTax.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemActualTax
      // 
      this.layoutItemActualTax.Control = this.txtActualTax;
      this.layoutItemActualTax.Location = new System.Drawing.Point(0, 152);
      this.layoutItemActualTax.Name = "layoutItemActualTax";
      this.layoutItemActualTax.Size = new System.Drawing.Size(360, 38);
      this.layoutItemActualTax.Text = "Actual Tax";
      this.layoutItemActualTax.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemCommissionableCost
      // 
      this.layoutItemCommissionableCost.Control = this.txtCommissionableCost;
      this.layoutItemCommissionableCost.Location = new System.Drawing.Point(0, 76);
      this.layoutItemCommissionableCost.Name = "layoutItemCommissionableCost";
      this.layoutItemCommissionableCost.Size = new System.Drawing.Size(360, 38);
      this.layoutItemCommissionableCost.Text = "Commissionable Cost";
      this.layoutItemCommissionableCost.TextSize = new System.Drawing.Size(152, 19);
      // 
      // layoutItemApplyToCommissions
      // 
      this.layoutItemApplyToCommissions.Control = this.chkApplyToCommissions;
      this.layoutItemApplyToCommissions.Location = new System.Drawing.Point(0, 190);
      this.layoutItemApplyToCommissions.Name = "layoutItemApplyToCommissions";
      this.layoutItemApplyToCommissions.Size = new System.Drawing.Size(360, 34);
      this.layoutItemApplyToCommissions.TextVisible = false;
      // 
      // emptySpaceTotals
      // 
      this.emptySpaceTotals.Location = new System.Drawing.Point(0, 224);
      this.emptySpaceTotals.Name = "emptySpaceTotals";
      this.emptySpaceTotals.Size = new System.Drawing.Size(360, 10);
      // 
      // layoutGroupAcknowledgements
      // 
      this.layoutGroupAcknowledgements.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAcknowledgements.CaptionImageOptions.SvgImage")));
      this.layoutGroupAcknowledgements.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.layoutGroupAcknowledgements.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAcknowledgements});
      this.layoutGroupAcknowledgements.Location = new System.Drawing.Point(0, 492);
      this.layoutGroupAcknowledgements.Name = "layoutGroupAcknowledgements";
      this.layoutGroupAcknowledgements.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupAcknowledgements.Size = new System.Drawing.Size(1243, 320);
      this.layoutGroupAcknowledgements.Text = "Acknowledgements";
      // 
      // layoutItemAcknowledgements
      // 
      this.layoutItemAcknowledgements.Control = this.gridAcknowledgements;
      this.layoutItemAcknowledgements.Location = new System.Drawing.Point(0, 0);
      this.layoutItemAcknowledgements.Name = "layoutItemAcknowledgements";
      this.layoutItemAcknowledgements.Size = new System.Drawing.Size(1235, 282);
      this.layoutItemAcknowledgements.TextVisible = false;
      // 
      // emptySpaceButtons
      // 
      this.emptySpaceButtons.Location = new System.Drawing.Point(0, 812);
      this.emptySpaceButtons.Name = "emptySpaceButtons";
      this.emptySpaceButtons.Size = new System.Drawing.Size(913, 57);
      // 
      // layoutItemSave
      // 
      this.layoutItemSave.Control = this.btnSave;
      this.layoutItemSave.Location = new System.Drawing.Point(1078, 812);
      this.layoutItemSave.MaxSize = new System.Drawing.Size(165, 57);
      this.layoutItemSave.MinSize = new System.Drawing.Size(165, 57);
      this.layoutItemSave.Name = "layoutItemSave";
      this.layoutItemSave.Size = new System.Drawing.Size(165, 57);
      this.layoutItemSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutItemSave.TextVisible = false;
      // 
      // layoutItemCancel
      // 
      this.layoutItemCancel.Control = this.btnCancel;
      this.layoutItemCancel.Location = new System.Drawing.Point(913, 812);
      this.layoutItemCancel.MaxSize = new System.Drawing.Size(165, 57);
      this.layoutItemCancel.MinSize = new System.Drawing.Size(165, 57);
      this.layoutItemCancel.Name = "layoutItemCancel";
      this.layoutItemCancel.Size = new System.Drawing.Size(165, 57);
      this.layoutItemCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutItemCancel.TextVisible = false;
      // 
      // splitterItem1
      // 
      this.splitterItem1.Location = new System.Drawing.Point(0, 474);
      this.splitterItem1.Name = "splitterItem1";
      this.splitterItem1.Size = new System.Drawing.Size(1243, 18);
      // 
      // splitterItem2
      // 
      this.splitterItem2.Location = new System.Drawing.Point(417, 0);
      this.splitterItem2.Name = "splitterItem2";
      this.splitterItem2.Size = new System.Drawing.Size(18, 272);
      // 
      // splitterItem3
      // 
      this.splitterItem3.Location = new System.Drawing.Point(857, 0);
      this.splitterItem3.Name = "splitterItem3";
      this.splitterItem3.Size = new System.Drawing.Size(18, 272);
      // 
      // splitterItem4
      // 
      this.splitterItem4.Location = new System.Drawing.Point(0, 272);
      this.splitterItem4.Name = "splitterItem4";
      this.splitterItem4.Size = new System.Drawing.Size(1243, 18);
      // 
      // ctlAddEditPO
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.layoutControlAddEditPO);
      this.Name = "ctlAddEditPO";
      this.Size = new System.Drawing.Size(1243, 869);
      this.Load += new System.EventHandler(this.ctlAddEditPO_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddEditPO)).EndInit();
      this.layoutControlAddEditPO.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtPONumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboCustomerOrder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboPhase.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboPartsCategory.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAttention.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtRequestedShipDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtSendPOOn.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtSendPOOn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMarkFor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEstimatedCost.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtActualCost.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEstimatedTax.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtActualTax.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommissionableCost.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkApplyToCommissions.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridAcknowledgements)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewAcknowledgements)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPurchaseOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemPONumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhase)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartsCategory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttention)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDates)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedShipDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendPOOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMarkFor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarkFor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTotals)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstimatedCost)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemActualCost)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstimatedTax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemActualTax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionableCost)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyToCommissions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceTotals)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAcknowledgements)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcknowledgements)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
