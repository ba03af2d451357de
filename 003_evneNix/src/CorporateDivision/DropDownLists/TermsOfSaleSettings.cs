/*
 * Edits one drop-down item's terms-of-sale settings. ShowSettings copies the item's non-deposit
 * payment lines into a private list bound to the grid. Every edit, added line or removed line
 * raises SettingsChanged. ValidateSettings and ReadSettings first commit any open grid editor,
 * then check or write back the values. The item is only changed by ReadSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;

namespace evneNix.CorporateDivision.DropDownLists
{
    /// <summary>
    /// Settings editor for the Terms of Sale drop-down items: invoice due days, deposit percent
    /// and an ordered, editable list of payment schedule lines.
    /// </summary>
    internal partial class TermsOfSaleSettings : XtraUserControl, IDropDownItemSettingsEditor
    {
        /// <summary>
        /// Holds copies of the item's lines, not the item's own objects, and is replaced on each
        /// ShowSettings.
        /// </summary>
        private BindingList<EMPaymentTerms> _lines = new BindingList<EMPaymentTerms>();

        public event EventHandler SettingsChanged;

        public TermsOfSaleSettings()
        {
            InitializeComponent();
        }

        public Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list)
        {
            // This editor needs no lookup data, so it finishes at once.
            return Task.CompletedTask;
        }

        #region IDropDownItemSettingsEditor Members

        public void ShowSettings(EMDropDownListItem item)
        {
            var settings = item.DivisionSettings;

            // A null day count is shown as 0.
            txtInvoiceDueDays.EditValue = (int)(settings.TermsOfSaleDays ?? 0);
            txtDepositPercent.EditValue = settings.DepositRequiredPercent;

            // Deposit lines are left out here. ReadSettings then replaces the whole
            // PaymentSchedule with this list, so those lines are not in what it writes back.
            _lines = new BindingList<EMPaymentTerms>(
                item.PaymentSchedule.Where(p => !p.IsDeposit).Select(CopyLine).ToList());
            gridPaymentSchedule.DataSource = _lines;
        }

        public void ReadSettings(EMDropDownListItem item)
        {
            CommitGridEdits();

            var settings = item.DivisionSettings;
            // The spin editor only holds whole numbers up to 999, so the value fits a short.
            settings.TermsOfSaleDays = Convert.ToInt16(txtInvoiceDueDays.Value);
            settings.DepositRequiredPercent = txtDepositPercent.Value;
            // Copies again so later grid edits cannot change the item until the next ReadSettings.
            item.PaymentSchedule = _lines.Select(CopyLine).ToList();
        }

        public string ValidateSettings()
        {
            CommitGridEdits();

            // Returns the first problem found; null means valid. For example, deposit 30 with
            // lines of 50 and 30 totals 110 and fails, while a total of exactly 100 passes.
            if (_lines.Any(l => string.IsNullOrWhiteSpace(l.Description)))
                return "Enter text for every payment schedule line.";
            if (_lines.Any(l => l.PaymentPercent.GetValueOrDefault() < 0 ||
                l.PaymentPercent.GetValueOrDefault() > 100))
                return "Enter a percent between 0 and 100 for every payment schedule line.";
            if (txtDepositPercent.Value + _lines.Sum(l => l.PaymentPercent.GetValueOrDefault()) > 100)
                return "The deposit and schedule lines add up to more than 100%.";

            return null;
        }

        #endregion

        /// <summary>
        /// Copies each field into a new object so the grid and the item never share a line.
        /// </summary>
        private static EMPaymentTerms CopyLine(EMPaymentTerms p)
        {
            return new EMPaymentTerms
            {
                ID = p.ID,
                Description = p.Description,
                PaymentPercent = p.PaymentPercent,
                SortOrder = p.SortOrder,
                IsDeposit = p.IsDeposit,
                Taxable = p.Taxable
            };
        }

        /// <summary>Commits any in-progress inline edit so its value lands in the bound list before read/validate.</summary>
        private void CommitGridEdits()
        {
            // Posts the open cell editor's value, then commits the row into the bound list.
            viewPaymentSchedule.CloseEditor();
            viewPaymentSchedule.UpdateCurrentRow();
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            CommitGridEdits();

            // Max over the nullable sort orders is null on an empty list, so the first line gets
            // 10. Otherwise it is the highest plus 10, for example 20 becomes 30. It is capped at
            // 32767, the sort column's spin maximum.
            var line = new EMPaymentTerms
            {
                Description = "",
                PaymentPercent = 0,
                SortOrder = Math.Min(_lines.Max(l => l.SortOrder).GetValueOrDefault() + 10, 32767),
                Taxable = true
            };
            _lines.Add(line);

            // Moves focus to the new row's text cell and opens its editor so the user can type at
            // once.
            viewPaymentSchedule.FocusedRowHandle = viewPaymentSchedule.GetRowHandle(_lines.IndexOf(line));
            viewPaymentSchedule.FocusedColumn = colLineText;
            gridPaymentSchedule.Focus();
            viewPaymentSchedule.ShowEditor();

            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            CommitGridEdits();

            // Nothing happens when no row is focused.
            if (!(viewPaymentSchedule.GetFocusedRow() is EMPaymentTerms selected))
                return;

            if (XtraMessageBox.Show($"Remove the payment schedule line \"{selected.Description}\"?",
                    "Drop Down Lists", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            _lines.Remove(selected);
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Setting_EditValueChanged(object sender, EventArgs e)
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void viewPaymentSchedule_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
