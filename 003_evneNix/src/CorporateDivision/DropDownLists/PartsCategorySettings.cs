namespace evneNix.CorporateDivision.DropDownLists
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using jalvoTec.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Specialization of <see cref="IDropDownItemSettingsEditor"/> for the Parts
    /// Category item type. Besides the division settings flags it shows the
    /// per-state taxability rows (<see cref="EMTaxableByCategoryAndState"/>) in a
    /// grid with a shared "All" checkbox. The GST/PST toggles replace the simple
    /// Taxable toggle when GST is in use.
    /// </summary>
    internal partial class PartsCategorySettings : DevExpress.XtraEditors.XtraUserControl, IDropDownItemSettingsEditor
    {
        #region IDropDownItemSettingsEditor

        /// <inheritdoc />
        public event EventHandler SettingsChanged;

        private List<EMTaxableByCategoryAndState> _stateTaxes = new List<EMTaxableByCategoryAndState>();

        // Suppresses the SettingsChanged chain while the master checkbox
        // keeps itself in sync with the grid.
        private bool _syncingAllStates;

        /// <inheritdoc />
        public Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list)
        {
            // When GST is in use the GST and PST boxes take the place of Taxable; both sets are
            // still read and written in ReadSettings.
            this.layoutItemGST.Visibility = this.layoutItemPST.Visibility = AdminFunctions.UseGST ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.layoutItemTaxable.Visibility = AdminFunctions.UseGST ? LayoutVisibility.Never : LayoutVisibility.Always;
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        public void ShowSettings(EMDropDownListItem item)
        {
            EMCorporateDivisionDropDown settings = item.DivisionSettings;

            this.chkIsReceivable.Checked = settings.IsReceivable;
            this.chkTaxable.Checked = settings.Taxable;
            this.chkAdjustable.Checked = settings.Adjustable;
            this.chkApplyMarkup.Checked = settings.ApplyMarkup;
            this.chkApplyCustomerDiscount.Checked = settings.ApplyCustomerDiscount;
            this.chkApplyProfit.Checked = settings.ApplyProfit;
            this.chkGST.Checked = settings.GST;
            this.chkPST.Checked = settings.PST;

            // A null list from the item becomes an empty list, so the grid, the "All" toggle and
            // ReadSettings never see null.
            this._stateTaxes = item.StateTaxes ?? new List<EMTaxableByCategoryAndState>();
            this.gridStateTaxes.DataSource = this._stateTaxes;

            // Called after binding so the "All" box matches the newly loaded rows without raising
            // SettingsChanged.
            this.SyncAllStates();
        }

        /// <inheritdoc />
        public void ReadSettings(EMDropDownListItem item)
        {
            // Commits any in-progress cell edit before copying, so a Taxable box the user is still
            // editing is not lost from the saved rows.
            this.viewStateTaxes.CloseEditor();
            this.viewStateTaxes.UpdateCurrentRow();

            EMCorporateDivisionDropDown settings = item.DivisionSettings;

            settings.IsReceivable = this.chkIsReceivable.Checked;
            settings.Taxable = this.chkTaxable.Checked;
            settings.Adjustable = this.chkAdjustable.Checked;
            settings.ApplyMarkup = this.chkApplyMarkup.Checked;
            settings.ApplyCustomerDiscount = this.chkApplyCustomerDiscount.Checked;
            settings.ApplyProfit = this.chkApplyProfit.Checked;
            settings.GST = this.chkGST.Checked;
            settings.PST = this.chkPST.Checked;

            // A fresh copy per entity is handed back to the item.
            item.StateTaxes = this._stateTaxes
                .Select(t => new EMTaxableByCategoryAndState()
                {
                    ID    = t.ID,
                    State = t.State,
                    Taxable = t.Taxable,
                })
                .ToList();
        }

        /// <inheritdoc />
        public String ValidateSettings()
        {
            // This editor has no rule that blocks saving.
            return null;
        }

        #endregion // IDropDownItemSettingsEditor

        /// <summary>
        /// Constructs the settings editor.
        /// </summary>
        public PartsCategorySettings()
        {
            this.InitializeComponent();
        }

        private void Setting_EditValueChanged(Object sender, EventArgs e)
        {
            this.SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void repoCheckTaxable_EditValueChanged(Object sender, EventArgs e)
        {
            // Posts the cell value as soon as the box is clicked, so CellValueChanged fires at
            // once and the "All" box and SettingsChanged update without waiting for the user to
            // leave the cell.
            this.viewStateTaxes.PostEditor();
        }

        private void viewStateTaxes_CellValueChanged(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.SyncAllStates();
            this.SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void chkAllStates_CheckedChanged(Object sender, EventArgs e)
        {
            // Without this guard, setting chkAllStates.Checked in SyncAllStates would overwrite
            // every row with the master value, e.g. unchecking all states when just one is turned
            // off.
            if (this._syncingAllStates) return; // called back from SyncAllStates

            // Closes the active cell editor first so its pending value does not overwrite the bulk
            // change once the grid refreshes.
            this.viewStateTaxes.CloseEditor();
            this._stateTaxes.ForEach(t => t.Taxable = this.chkAllStates.Checked);
            // The rows are changed directly on the bound list, so the view must be told to redraw
            // them.
            this.viewStateTaxes.RefreshData();
            this.SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        // Keeps the master checkbox in step with the grid: checked when there
        // are states and every one is taxable, unchecked otherwise.
        private void SyncAllStates()
        {
            this._syncingAllStates = true;
            try
            {
                // An empty list leaves "All" unchecked, because All() alone would return true for
                // zero states.
                this.chkAllStates.Checked = this._stateTaxes.Count > 0 && this._stateTaxes.All(t => t.Taxable);
            }
            finally
            {
                this._syncingAllStates = false;
            }
        }
    }
}
