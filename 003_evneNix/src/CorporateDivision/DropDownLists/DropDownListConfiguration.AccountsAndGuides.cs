/*
 * Lets the user give many drop down list items the same accounts and class in one step, and runs a
 * step-by-step guided tour of the screen. The Set Accounts button resolves pending edits, restores
 * the selection, fills six lookups and stores the target IDs in fields. It then shows a flyout
 * whose OK handler applies the chosen values to each stored item, saves it and reloads. The tour
 * builds an ordered array of guides and creates its texts and flyout panel once.
 * `_currentGuideStep`, kept in step by both the buttons and the adorner's selection event, decides
 * which text the flyout shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Updates;
using jalvoTec.BusinessObjects;
using mirevikSecurity;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace evneNix.CorporateDivision.DropDownLists
{
    public partial class DropDownListConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private async void btnSetAccounts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens while a save is running or before a list and a division are loaded.
            if (_saving || _list == null || _division == null) return;

            try
            {
                // The selection is kept as IDs before pending changes are resolved and reapplied
                // afterwards by locating each ID, so rows are matched by value rather than by
                // handle; items with an ID of zero or below are not reselected.
                List<int> selectedIds = GetSelectedItems().Where(i => i.ID > 0).Select(i => i.ID).ToList();
                // When pending changes are not resolved, the flyout is not opened.
                if (!await ResolvePendingChangesAsync()) return;

                viewItems.ClearSelection();
                foreach (int id in selectedIds)
                {
                    // A negative handle means the ID is no longer in the grid, so that row stays
                    // unselected.
                    int handle = viewItems.LocateByValue("ID", id);
                    if (handle >= 0) viewItems.SelectRow(handle);
                }

                // Read again so the count and targets reflect the rows actually reselected above.
                List<EMDropDownListItem> selected = GetSelectedItems();
                if (selected.Count == 0)
                {
                    XtraMessageBox.Show("Select one or more items first.", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only accounts that are both Active and UseInEManage are offered in any account
                // lookup.
                List<EMAccount> active = _accounts.Where(a => a.Active && a.UseInEManage).ToList();
                LookUpColumnInfo[] columns = new LookUpColumnInfo[]
                {
                new LookUpColumnInfo("AccountDisplayByNumber"),
                };

                // Income and tax lookups list receivable accounts, COGS lists payable accounts,
                // and WIP and inventory list accounts of type OtherCurrentAsset or OtherAsset.
                subs.LoadDevExpressDropDownProperties(cboSetIncome, active.Where(a => a.ReceivableAccount), columns, "ID", "AccountDisplayByNumber", 0);
                subs.LoadDevExpressDropDownProperties(cboSetTax, active.Where(a => a.ReceivableAccount), columns, "ID", "AccountDisplayByNumber", 0);
                subs.LoadDevExpressDropDownProperties(cboSetCOGS, active.Where(a => a.PayableAccount), columns, "ID", "AccountDisplayByNumber", 0);
                subs.LoadDevExpressDropDownProperties(cboSetWIP, active.Where(a => a.Type == "OtherCurrentAsset" || a.Type == "OtherAsset"), columns, "ID", "AccountDisplayByNumber", 0);
                subs.LoadDevExpressDropDownProperties(cboSetInventory, active.Where(a => a.Type == "OtherCurrentAsset" || a.Type == "OtherAsset"), columns, "ID", "AccountDisplayByNumber", 0);

                subs.LoadDevExpressDropDownProperties(cboSetClass, _classes, new LookUpColumnInfo[]
                {
                new LookUpColumnInfo("ClassFullName"),
                }, "ID", "ClassFullName", 0);

                // All six start empty; a lookup left empty is read as 0 on OK, so it writes 0 to
                // that field on every target item rather than keeping its old value.
                cboSetClass.EditValue = cboSetInventory.EditValue = cboSetWIP.EditValue = cboSetCOGS.EditValue = cboSetTax.EditValue = cboSetIncome.EditValue = null;

                // items that are not yet set up in this division cannot be changed
                int applicable = selected.Count(i => i.CorporateDivisionDropDownID > 0);
                // For example, 5 selected items of which 3 have a CorporateDivisionDropDownID
                // above 0 give "Applies to 3 selected item(s) (2 skipped: not yet set up in this
                // division)".
                lblSetAccountsCount.Text = "Applies to " + applicable + " selected item(s)";
                if (applicable < selected.Count) lblSetAccountsCount.Text += " (" + (selected.Count - applicable) + " skipped: not yet set up in this division)";
                // With no applicable item, OK is disabled and the flyout can only be cancelled.
                btnSetAccountsOK.Enabled = applicable > 0;

                // These per-division IDs are what the OK handler works through, so the targets are
                // fixed when the flyout opens, not when OK is pressed.
                _setAccountsIds = selected.Where(i => i.CorporateDivisionDropDownID > 0).Select(i => i.CorporateDivisionDropDownID).ToList();
                _setAccountsDivisionId = _division.ID;

                // The position is computed each time, because the button bounds and the owner size
                // can change between openings.
                flyoutSetAccounts.Options.Location = SetAccountsFlyoutLocation();
                flyoutSetAccounts.ShowPopup();
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown.
                XtraMessageBox.Show("Accounts could not be set.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Places the flyout below the Set Accounts button, or centred when the button is not shown,
        /// and keeps it within the control that owns the flyout.
        /// </summary>
        private Point SetAccountsFlyoutLocation()
        {
            // Without an owner control, the flyout is placed relative to this control.
            Control owner = flyoutSetAccounts.OwnerControl ?? this;
            Size ownerSize = owner.ClientSize;

            // The first link with non-empty screen bounds is used; when no link has any, the
            // default empty rectangle triggers the centred position below.
            Rectangle buttonBounds = btnSetAccounts.Links.Cast<BarItemLink>().Select(l => l.ScreenBounds).FirstOrDefault(b => !b.IsEmpty);
            // The button's bottom-left corner plus 2 pixels is given in screen coordinates, so it
            // is converted to the owner's client coordinates.
            Point showPoint = buttonBounds.IsEmpty ? new Point((ownerSize.Width - flyoutSetAccounts.Width) / 2, (ownerSize.Height - flyoutSetAccounts.Height) / 2) : owner.PointToClient(new Point(buttonBounds.Left, buttonBounds.Bottom + 2));

            // Clamps the point so the flyout fits: with an owner 800 wide, a flyout 300 wide and a
            // button at x 650, x becomes min(650, 500) = 500. If the flyout is wider than the
            // owner, Max keeps x at 0.
            return new Point(Math.Max(0, Math.Min(showPoint.X, ownerSize.Width - flyoutSetAccounts.Width)), Math.Max(0, Math.Min(showPoint.Y, ownerSize.Height - flyoutSetAccounts.Height)));
        }

        private List<EMDropDownListItem> GetSelectedItems()
        {
            // Row handles are turned into items; rows whose object is not an EMDropDownListItem
            // become null and are dropped.
            return viewItems.GetSelectedRows().Select(h => viewItems.GetRow(h) as EMDropDownListItem).Where(i => i != null).ToList();
        }

        private async void btnSetAccountsOK_Click(object sender, EventArgs e)
        {
            // A division is needed to look up each stored item.
            if (_saving || _division == null) return;

            try
            {
                // An empty or unset target list does nothing; the flyout stays open.
                if (_setAccountsIds != null && _setAccountsIds.Count > 0)
                {
                    // An empty lookup gives null, which becomes 0, so that account ID is written
                    // as 0.
                    int incomeId = Convert.ToInt32(cboSetIncome.EditValue ?? 0);
                    int taxId = Convert.ToInt32(cboSetTax.EditValue ?? 0);
                    int cogsId = Convert.ToInt32(cboSetCOGS.EditValue ?? 0);
                    int wipId = Convert.ToInt32(cboSetWIP.EditValue ?? 0);
                    int inventoryId = Convert.ToInt32(cboSetInventory.EditValue ?? 0);
                    int classId = Convert.ToInt32(cboSetClass.EditValue ?? 0);

                    foreach (int id in _setAccountsIds)
                    {
                        // Items are fetched through the division by their per-division ID; one
                        // that cannot be found is skipped.
                        EMDropDownListItem item = _division.GetDropDownListItem(id);
                        if (item == null) continue;

                        item.IncomeAccountID = incomeId;
                        item.TaxAccountID = taxId;
                        item.COGSAccountID = cogsId;
                        item.WIPAccountID = wipId;
                        item.InventoryAccountID = inventoryId;
                        item.ClassID = classId;
                        // Besides the new accounts and class, each item's external item IDs are
                        // cleared and both accounting up-to-date flags are set to false.
                        item.IntuitItemID = null;
                        item.QBOAPI_ItemID = null;
                        item.QBOAPI_NonInventoryItemID = null;
                        item.QBOAPI_ServiceItemID = null;
                        item.AccountingCustomerUpToDate = false;
                        item.AccountingVendorUpToDate = false;
                        // Saves run one after another; if one throws, the items before it stay
                        // saved, the rest are not changed and the catch block reports the error.
                        await OfflineSaveAsync(item);
                    }

                    // The popup closes and the grid reloads only after every item has been saved.
                    flyoutSetAccounts.HidePopup();
                    ShowSaved();
                    await LoadAsync();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Accounts could not be set.\n\n" + ex.Message, "Drop Down Lists", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                throw;
            }
        }

        private void btnSetAccountsCancel_Click(object sender, EventArgs e)
        {
            flyoutSetAccounts.HidePopup();
        }

        private void ShowSaved(string text = "Saved")
        {
            lblSaved.Text = text;
            // Stopping before starting restarts the countdown, so a second save while the notice
            // is showing keeps it visible for a full interval again.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on its first tick, so the notice hides once per ShowSaved call.
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        #region Help

        private void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("https://help.example/wiki/x/AwAOfQ");
        }

        /// <summary>
        /// Starts the guided walkthrough, skipping the Accounts step when that ribbon group is hidden.
        /// </summary>
        private void btnWalkthrough_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Texts and the flyout must exist before the step array is built and shown.
            EnsureGuidesInitialized();

            // The filter keeps the array order; with the Accounts ribbon group hidden there are 9
            // steps instead of 10.
            _guideSteps = new Guide[]
            {
                guideDivision,
                guideLists,
                guideView,
                guideItems,
                guideItemActions,
                guideItemOrder,
                guideItemInfo,
                guideActiveDivisions,
                guideTypeSettings,
                guideAccounts,
            }.Where(g => g != guideAccounts || rbnGroupAccounts.Visible).ToArray();

            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;

            // Showing the guides and then selecting index 0 starts the tour at the Division step.
            SelectGuideStep(0);
        }

        /// <summary>
        /// Guide texts and the flyout panel that shows them are created on first use.
        /// </summary>
        private void EnsureGuidesInitialized()
        {
            // `_guideText` doubles as the first-use flag, so the texts, the flyout panel and the
            // event subscription below are each created only once.
            if (_guideText != null) return;

            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideDivision] = ("Division", "Choose the division you are setting up. Items, their order and most settings are kept per division."),
                [guideLists] = ("Drop Down Lists", "Every drop down list in e-manage|ONE, grouped by category. Type in the find box to jump to a list."),
                [guideView] = ("View", "Group by Category switches between categories and one A→Z list. Show Inactive also lists items that are inactive in this division."),
                [guideItems] = ("Items", "The items of the selected list in their order for this division. Select one to edit it on the right."),
                [guideItemActions] = ("Item Actions", "New Item starts a new item, Save and Cancel Changes keep or discard your edits, Rename changes the name and Deactivate makes the item inactive in every division."),
                [guideItemOrder] = ("Item Order", "Edit Sort lets you drag items into a new order. Sort Items A→Z puts them in alphabetical order for this division."),
                [guideItemInfo] = ("Item", "The item's name. Allow Free Form lets users type values that are not in the list, in every division."),
                [guideActiveDivisions] = ("Active in Divisions", "Check each division the item is available in. Unchecking a division makes it inactive there but keeps its settings."),
                [guideTypeSettings] = ("Settings", "Settings that only apply to this kind of list, such as required fields for company types or accounts for product types."),
                [guideAccounts] = ("Accounts", "Select several items and set their QuickBooks accounts or class in one step."),
            };

            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        // keeps the current step in sync with the selected guide
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // FindIndex gives -1 for an element that is not in the current steps, and the current
            // step is then left unchanged.
            int index = Array.FindIndex(_guideSteps, g => g == e.Element);
            if (index >= 0) _currentGuideStep = index;
        }

        private void BuildGuideFlyout()
        {
            // Sizes are given in logical units and scaled to the current DPI.
            int pad = LogicalToDeviceUnits(12);

            _guideFlyout = new PanelControl { BorderStyle = BorderStyles.NoBorder, Width = LogicalToDeviceUnits(360), Padding = new Padding(pad) };

            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;

            // Half the padding separates the step counter from the description.
            _lblGuideStep = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad) };
            // The description wraps within the fixed width of the panel.
            _lblGuideDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

            var buttons = new PanelControl { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);

            // Docking lays out the last-added control first, so Skip is placed at the left and
            // Next at the far right. The 6-unit spacer sits between Next and Back.
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnGuideSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };

            // The handlers read `_currentGuideStep` when clicked, so they follow steps the user
            // picked on the adorner too.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnGuideSkip.Click += (_, __) => CloseGuides();

            buttons.Controls.Add(_btnGuideBack);
            buttons.Controls.Add(new PanelControl { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttons.Controls.Add(_btnGuideNext);
            buttons.Controls.Add(btnGuideSkip);

            _guideFlyout.Controls.Add(buttons);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index)
        {
            // Back on the first step is ignored; going past the last step ends the tour.
            if (index < 0) return;

            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            // The index is set before the element is selected, because the flyout query reads
            // `_currentGuideStep` to decide which text to show.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        private void CloseGuides()
        {
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Supplies the flyout with the current step's title, position and description when a guide is shown.
        /// </summary>
        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Before the walkthrough has started there are no steps, and no flyout control is
            // supplied.
            if (_guideSteps == null) return;

            int index = _currentGuideStep;
            (string Title, string Description) guideStep = _guideText[_guideSteps[index]];

            _lblGuideTitle.Text = guideStep.Title;
            _lblGuideStep.Text = string.Format("Step {0} of {1}", index + 1, _guideSteps.Length);
            _lblGuideDescription.Text = guideStep.Description;
            _btnGuideBack.Enabled = index > 0;
            // On the last step Next reads Finish; clicking it asks for index Length, which closes
            // the guides.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Layout runs first so the auto-sizing labels have their heights; the buttons panel is
            // docked last and lowest, so its Bottom plus the padding gives the full height.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;

            e.Control = _guideFlyout;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal, before the base
            // class disposes the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
